/*
 * Covers VersionHelper's start-up check of pack.db, its clearing of the persistent cache and its
 * extraction of a password zip, along with ResBinData's cached dirty-word table and BuglyMgr's
 * hand-off to the crash reporter. Each test writes files under Streaming or Persistent around
 * StartGame, then checks the log and the file system afterwards.
 */
using System;
using System.IO;
using System.Linq;
using dataconfig;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class VersionTests : GameTest
{
    [Fact]
    public void StartEndsInTheCheckErrorAndVersionHelperRemovesItself()
    {
        WriteFile(Path.Combine(Streaming, "pack.db"), "hidden");
        WriteFile(Path.Combine(Persistent, "pack.db"), "hidden");
        GameMgr mgr = StartGame();
        // Both copies exist but neither can be read, so the check logs this error and
        // VersionHelper removes its component.
        Assert.Contains("Error: --- VersionHelper, pack.db error:pack.db cannot be read: no decoder for its hiding", Logs);
        Assert.Null(mgr.GetComponent<VersionHelper>());
        // The failed check leaves the persistent copy in place.
        Assert.True(File.Exists(Path.Combine(Persistent, "pack.db")));

        // With no bundled pack.db there is nothing to check against.
        File.Delete(Path.Combine(Streaming, "pack.db"));
        Logs.Clear();
        new GameObject("v").AddComponent<VersionHelper>();
        Assert.DoesNotContain(Logs, l => l.Contains("VersionHelper"));
    }

    [Fact]
    public void ClearPersistAllRemovesTheCacheAndVersionFilesOnly()
    {
        StartGame();
        string[] cached = { "lua/a.lua", "dataconfig/b.bytes", "resource/c/d.png", "mycache/e", "rummy.db", "pack.db", "patch.db" };
        foreach (string f in cached) WriteFile(Path.Combine(Persistent, f), "x");
        // other/keep.txt is outside the cache and version files, so its folder must survive; the
        // check sorts ordinally, which puts the upper-case PlayerPrefs.txt first.
        WriteFile(Path.Combine(Persistent, "other/keep.txt"), "x");
        new GameObject("v").AddComponent<VersionHelper>().ClearPersistAll();
        // The debug overlay keeps its settings there too.
        Assert.Equal(new[] { "PlayerPrefs.txt", "other" }, Directory.GetFileSystemEntries(Persistent).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
    }

    [Fact]
    public void UnzipResExtractsThePasswordZipAndFailsWithALoggedError()
    {
        // UnzipRes has to open the archive with this same password for the content check below to
        // pass.
        using (var zip = new ZipOutputStream(File.Create(Path.Combine(Streaming, "res.zip"))))
        {
            zip.Password = "<ZIP_PASSWORD>";
            zip.PutNextEntry(new ZipEntry("lua/game.lua"));
            byte[] body = System.Text.Encoding.UTF8.GetBytes("return 1");
            zip.Write(body, 0, body.Length);
        }
        // It begins like a zip entry header but is not a valid archive.
        WriteFile(Path.Combine(Streaming, "bad.zip"), "PK\u0003\u0004 not a zip");
        StartGame();
        var vh = new GameObject("v").AddComponent<VersionHelper>();
        Assert.True(vh.UnzipRes("res.zip"));
        // The entry's folder path is kept under Persistent.
        Assert.Equal("return 1", File.ReadAllText(Path.Combine(Persistent, "lua", "game.lua")));
        Assert.False(vh.UnzipRes("none.zip"));
        Assert.False(vh.UnzipRes("bad.zip"));
        // The missing file and the broken one each log one error.
        Assert.Equal(2, Logs.FindAll(l => l.StartsWith("Error: --- UnzipRes, error:")).Count);
    }

    [Fact]
    public void DirtyConfigIsReadOnceAndAgainAfterCleanAll()
    {
        string file = Path.Combine(Streaming, "dataconfig", "cfg_DirtyConf.bytes");
        WriteTable(file, "foo", "bar");
        StartGame();
        // Clearing first makes the next read come from the file just written.
        ResBinData.Instance.CleanAll();
        DirtyConfArray first = ResBinData.Instance.GetDirtyConfigArray();
        Assert.Equal(new[] { "foo", "bar" }, first.items.ConvertAll(c => c.DirtyWord));
        Assert.Equal(2u, first.items[1].WordID);
        WriteTable(file, "baz");
        // The table is cached, so rewriting the file changes nothing until CleanAll.
        Assert.Same(first, ResBinData.Instance.GetDirtyConfigArray());
        ResBinData.Instance.CleanAll();
        Assert.Equal("baz", ResBinData.Instance.GetDirtyConfigArray().items[0].DirtyWord);

        File.Delete(file);
        ResBinData.Instance.CleanAll();
        // A missing file gives null and logs the error instead of throwing.
        Assert.Null(ResBinData.Instance.GetDirtyConfigArray());
        Assert.Contains("Error: --- ProtobufDataConfigMgr, no dataconfig: cfg_DirtyConf.bytes", Logs);
    }

    static void WriteTable(string file, params string[] words)
    {
        var table = new DirtyConfArray();
        // WordID counts from 1, so the second word has 2.
        for (int i = 0; i < words.Length; i++) table.items.Add(new DirtyConf { WordID = (uint)i + 1, DirtyWord = words[i] });
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        using (FileStream fs = File.Create(file)) ProtoBuf.Serializer.Serialize(fs, table);
    }

    [Fact]
    public void BuglyMgrHandsItsValuesToTheCrashReporter()
    {
        BuglyMgr bugly = StartGame().GetComponent<BuglyMgr>();
        bugly.Init("app-7", "v1.2.3", true);
        Assert.Equal("app-7", BuglyReports.AppId);
        Assert.Equal("v1.2.3", BuglyAgent.gameVersion);
        Assert.True(BuglyReports.DebugMode && BuglyReports.ExceptionHandler);
        bugly.ReportCustomExp("t", "r", "s");
        bugly.ReportCustomExp("t2", "r2", "s2", "user-9");
        int n = BuglyReports.Reports.Count;
        // Without a user id the report starts with Unknown, followed by the three arguments in
        // order.
        Assert.Equal(new[] { "Unknown", "t", "r", "s" }, BuglyReports.Reports[n - 2]);
        Assert.Equal(new[] { "user-9", "t2", "r2", "s2" }, BuglyReports.Reports[n - 1]);
        bugly.SetReportLuaExcetion(true);
        // The flag follows the argument as passed.
        Assert.True(BuglyAgent.isStopLuaException);
        bugly.SetReportLuaExcetion(false);
        Assert.False(BuglyAgent.isStopLuaException);
    }
}
