using System.IO;
using ICSharpCode.SharpZipLib.Zip;

/// <summary>
/// Extracts a zip held in bytes into a folder. A missing or damaged zip or a wrong password throws.
/// </summary>
public class ZipHelper
{
    /// <summary>
    /// Entries keep their folders under dir. Without overWrite a file already there is left as it is.
    /// </summary>
    public static bool UnZipBts(byte[] bts, string dir, string password, bool overWrite)
    {
        using (ZipFile zip = new ZipFile(new MemoryStream(bts)))
        {
            zip.Password = password;
            foreach (ZipEntry entry in zip)
            {
                string path = Path.Combine(dir, entry.Name);
                if (entry.IsDirectory)
                {
                    Directory.CreateDirectory(path);
                    continue;
                }
                if (!overWrite && File.Exists(path))
                {
                    continue;
                }
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                using (Stream input = zip.GetInputStream(entry))
                using (FileStream output = File.Create(path))
                {
                    input.CopyTo(output);
                }
            }
        }
        return true;
    }
}
