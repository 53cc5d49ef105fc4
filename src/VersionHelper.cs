/*
 * Reconciles the resources bundled in the app with the copy cached under persistentDataPath, once
 * when the component wakes, and then removes the component. It loads the bundled pack.db, compares
 * its PackAppTime with any downloaded pack.db, and clears the cache when that comparison is true.
 * It then branches on whether pack.db names a zip and whether a cached rummy.db exists, and by
 * version comparison it unzips, clears and re-unzips, or only clears.
 */
using UnityEngine;
using System;
using System.IO;
using System.Text;
using LitJson;

public class VersionHelper : MonoBehaviour
{
    void Awake()
    {
        try
        {
            CheckNew();
        }
        catch (Exception e)
        {
            LogUtil.D("--- VersionHelper, Check error:{0}", e.Message);
        }
        finally
        {
            // This runs in finally, so only this component is removed, whether the check succeeds
            // or throws, and the GameObject stays.
            Destroy(this);
        }
    }

    public void CheckNew()
    {
        /*-----------------------------------------读包内的-pack.db--------------------------------------*/
        PackDB packDB = null;
        try
        {
            // If the bundled pack.db is missing or unreadable, packDB stays null: the failure is
            // logged and there is nothing to check against.
            byte[] packFile_In = Utils.ReadStreamingAssets("pack.db");
            if (packFile_In != null)
                packDB = ToObj<PackDB>(Utils.ReadFileEncryptBts(packFile_In));
        }
        catch (System.Exception e)
        {
            LogUtil.E("--- VersionHelper, pack.db error:{0}", e.Message);
        }
        if (packDB == null)
            return;

        /*-----------------------------------------读包外的-pack.db--------------------------------------*/
        string localPackPath = Path.Combine(Application.persistentDataPath, "pack.db").Replace("\\", "/");
        byte[] packFile_Dw = Utils.ReadAllBytesFromFile(localPackPath);
        if (packFile_Dw != null)
        {
            // Unlike the bundled read, a failure here is not caught locally, so it ends the whole
            // check through Awake's handler.
            PackDB packDB_Dw = ToObj<PackDB>(Utils.ReadFileEncryptBts(packFile_Dw));
            // The downloaded time goes first and the bundled time second, both parsed with the
            // yyyyMMddTHHmmss pattern.
            bool isInnerBig = Utils.TimeCompare(packDB_Dw.PackAppTime, packDB.PackAppTime, "yyyyMMddTHHmmss");
            LogUtil.D("--- PackAppTime, isInnerBig: {0}", isInnerBig);
            if (isInnerBig)
                ClearPersistAll();
        }

        // This is read after the possible clear, so a cache wiped just above shows up as null and
        // takes the unzip branch.
        byte[] assetsFile_Dw = Utils.ReadAllBytesFromFile(Path.Combine(Application.persistentDataPath, "rummy.db").Replace("\\", "/"));

        if (!String.IsNullOrEmpty(packDB.ZipName))
        {
            if (assetsFile_Dw == null) //有zip 无缓存
            {
                LogUtil.D("--- 有 zip 无缓存");
                UnzipRes(packDB.ZipName);
            }
            else //有zip 有缓存
            {
                LogUtil.D("--- 有 zip 有缓存");
                // rummy.db is parsed as plain JSON, without the decryption step that pack.db goes
                // through.
                AssetDB assetDB_Dw = ToObj<AssetDB>(assetsFile_Dw);
                // The cached asset version is checked against the pack's app version, not against
                // a bundled rummy.db.
                bool isInnerBig = Utils.VersionCompare(assetDB_Dw.version, packDB.PackAppVersion);
                if (isInnerBig)
                {
                    // Clearing first removes stale files before the zip is extracted into the same
                    // folder.
                    ClearPersistAll();
                    UnzipRes(packDB.ZipName);
                }
            }
        }
        else
        {
            if (assetsFile_Dw == null) //无zip 无缓存
            {
                LogUtil.D("--- 无 zip 无缓存");
            }
            else //无zip 有缓存
            {
                LogUtil.D("--- 无 zip 有缓存");
                byte[] file_In = Utils.ReadStreamingAssets("rummy.db");
                // A null result from the read above makes the UTF-8 decode in ToObj throw, and
                // Awake logs that exception.
                AssetDB assetDB_In = ToObj<AssetDB>(file_In);
                AssetDB assetDB_Dw = ToObj<AssetDB>(assetsFile_Dw);
                bool isInnerBig = Utils.VersionCompare(assetDB_Dw.version, assetDB_In.version);
                if (isInnerBig)
                {
                    ClearPersistAll();
                }
            }
        }
    }

    /// <summary>
    /// Removes the lua, dataconfig, resource and mycache folders plus rummy.db, pack.db and
    /// patch.db, so the next check finds no cache.
    /// </summary>
    public void ClearPersistAll()
    {
        LogUtil.D("--- 包内版本大, 清除版本落后的本地缓存");
        string dirLua  = Path.Combine(Application.persistentDataPath, "lua").Replace("\\", "/");
        string dirData = Path.Combine(Application.persistentDataPath, "dataconfig").Replace("\\", "/");
        string dirRes  = Path.Combine(Application.persistentDataPath, "resource").Replace("\\", "/");
        string dirCache = Path.Combine(Application.persistentDataPath, "mycache").Replace("\\", "/");
        string assetsFilePath = Path.Combine(Application.persistentDataPath, "rummy.db").Replace("\\", "/");
        string packFilePath = Path.Combine(Application.persistentDataPath, "pack.db").Replace("\\", "/");
        string patchFilePath = Path.Combine(Application.persistentDataPath, "patch.db").Replace("\\", "/");
        Utils.DeleteFolder(dirLua);
        Utils.DeleteFolder(dirData);
        Utils.DeleteFolder(dirRes);
        Utils.DeleteFolder(dirCache);
        Utils.DeleteFile(assetsFilePath);
        Utils.DeleteFile(packFilePath);
        Utils.DeleteFile(patchFilePath);
    }

    /// <summary>
    /// Extracts a zip from StreamingAssets into persistentDataPath, and exceptions are logged, not
    /// rethrown, leaving the result false.
    /// </summary>
    public bool UnzipRes(string zipName)
    {
        bool isOk = false;
        try
        {
            byte[] zipbts = Utils.ReadStreamingAssets(zipName);
            isOk = ZipHelper.UnZipBts(zipbts, Application.persistentDataPath, "<ZIP_PASSWORD>", true);
        }
        catch (System.Exception e)
        {
            LogUtil.E("--- UnzipRes, error:{0}", e.Message);
        }
        LogUtil.D("--- UnzipRes, isOk: {0}", isOk);

        return isOk;
    }

    /// <summary>
    /// Decodes the bytes as UTF-8 and maps the JSON with LitJson.
    /// </summary>
    public T ToObj<T>(byte[] bts)
    {
        return JsonMapper.ToObject<T>(Encoding.UTF8.GetString(bts));
    }

    public T ToObj<T>(string txt)
    {
        return JsonMapper.ToObject<T>(txt);
    }
}
