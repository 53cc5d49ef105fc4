using System;
using System.Globalization;
using System.IO;
using UnityEngine;

/// <summary>
/// File, version and bit helpers.
/// </summary>
public class Utils
{
    /// <summary>
    /// The path of a file under the data path.
    /// </summary>
    public static string GetAssetsPath(string relaPath)
    {
        return Path.Combine(Application.dataPath, relaPath);
    }

    public static bool IsFileExist(string path)
    {
        return File.Exists(path);
    }

    public static string ReadAllTextFromFile(string path)
    {
        return File.ReadAllText(path);
    }

    /// <summary>
    /// Null when the file is missing.
    /// </summary>
    public static byte[] ReadAllBytesFromFile(string path)
    {
        if (!File.Exists(path))
        {
            return null;
        }
        return File.ReadAllBytes(path);
    }

    /// <summary>
    /// A file under the persistent data path, else the one under the streaming assets; null when
    /// neither exists.
    /// </summary>
    public static byte[] GetBytes(string relaPath)
    {
        byte[] bts = ReadAllBytesFromFile(Path.Combine(Application.persistentDataPath, relaPath));
        if (bts != null)
        {
            return bts;
        }
        return ReadStreamingAssets(relaPath);
    }

    public static byte[] ReadStreamingAssets(string relaPath)
    {
        return ReadAllBytesFromFile(Path.Combine(Application.streamingAssetsPath, relaPath));
    }

    /// <summary>
    /// True when the second time, in the given format, is later than the first.
    /// </summary>
    public static bool TimeCompare(string time1, string time2, string format)
    {
        DateTime t1 = DateTime.ParseExact(time1, format, CultureInfo.InvariantCulture);
        DateTime t2 = DateTime.ParseExact(time2, format, CultureInfo.InvariantCulture);
        return t2 > t1;
    }

    /// <summary>
    /// True when the second dotted version is later than the first: "1.2.10" is later than "1.2.9".
    /// </summary>
    public static bool VersionCompare(string version1, string version2)
    {
        string[] v1 = version1.Split('.');
        string[] v2 = version2.Split('.');
        for (int i = 0; i < Math.Max(v1.Length, v2.Length); i++)
        {
            int a = i < v1.Length ? int.Parse(v1[i]) : 0;
            int b = i < v2.Length ? int.Parse(v2[i]) : 0;
            if (a != b)
            {
                return b > a;
            }
        }
        return false;
    }

    public static void DeleteFolder(string path)
    {
        if (Directory.Exists(path))
        {
            Directory.Delete(path, true);
        }
    }

    public static void DeleteFile(string path)
    {
        if (File.Exists(path))
        {
            File.Delete(path);
        }
    }

    public static int BitLshift(int value, int count)
    {
        return value << count;
    }

    /// <summary>
    /// Would undo the hiding of pack.db. The project holds no decoder, so this always throws.
    /// </summary>
    public static byte[] ReadFileEncryptBts(byte[] bts)
    {
        throw new NotSupportedException("pack.db cannot be read: no decoder for its hiding");
    }
}
