/*
 * Holds optional desktop settings read from pc.json: a Lua source folder, a device id and a window
 * size. Init must run first. Until it loads a file, GetBytes uses Utils.GetBytes, the resolution
 * falls back to 960×540 and the device id is null.
 */
using System;
using System.IO;
using LitJson;
using UnityEngine;

public class CPcInfo
{
    public string LuaDir;
    public string DeviceId;
    public int PixelWidth;
    public int PixelHeight;
}

public class PcHelper
{
    private const string kPcInfoFile = "pc.json";

    // lua目录
    private static string pcLuaDir;
    // 配置
    private static CPcInfo pcInfo;

    public static void Init()
    {
        string pcInfoPath = Utils.GetAssetsPath(kPcInfoFile);
        if (!Utils.IsFileExist(pcInfoPath))
        {
            return;
        }
        pcInfo = JsonMapper.ToObject<CPcInfo>(Utils.ReadAllTextFromFile(pcInfoPath));
        if (pcInfo.LuaDir != null && pcInfo.LuaDir.Length > 0)
        {
            pcLuaDir = pcInfo.LuaDir;
            // A trailing "lua" is cut, so "proj/lua" becomes "proj/", and GetBytes joins relative
            // paths onto that parent folder.
            if (pcLuaDir.EndsWith("lua"))
            {
                pcLuaDir = pcLuaDir.Substring(0, pcLuaDir.Length - "lua".Length);
            }
        }
    }

    public static byte[] GetBytes(string relaPath)
    {
        if (pcLuaDir == null)
        {
            return Utils.GetBytes(relaPath);
        }
        string path = System.IO.Path.Combine(pcLuaDir, relaPath);
        if (!Utils.IsFileExist(path))
        {
            // Once a folder is configured, a missing file gives null, with no fallback to
            // Utils.GetBytes.
            return null;
        }
        return Utils.ReadAllBytesFromFile(path);
    }

    public static void SetupResolution()
    {
        int width = pcInfo != null ? pcInfo.PixelWidth : 960;
        int height = pcInfo != null ? pcInfo.PixelHeight : 540;
        Screen.SetResolution(width, height, false);
    }

    public static string GetDeviceId()
    {
        if (pcInfo != null && pcInfo.DeviceId != null)
        {
            return pcInfo.DeviceId;
        }
        return null;
    }
}
