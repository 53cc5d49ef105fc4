// Shared start for the tests: a fresh engine run with its own folders, GameMgr started on a
// GameObject as the player does, and the log kept. The engine's state is static, so no test runs
// in parallel with another.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class GameTest : IDisposable
{
    protected readonly string Root;
    protected readonly List<string> Logs = new List<string>();

    protected GameTest()
    {
        Host.Reset();
        // A new run of the program: PcHelper keeps what pc.json said in statics, GameMgr its instance.
        foreach (string f in new[] { "pcLuaDir", "pcInfo" })
            typeof(PcHelper).GetField(f, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        typeof(GameMgr).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        Root = Path.Combine(Path.GetTempPath(), "gametest_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(Root, "Assets", "StreamingAssets"));
        Directory.CreateDirectory(Path.Combine(Root, "Persistent"));
        Host.SetFolders(Path.Combine(Root, "Assets"), Path.Combine(Root, "Persistent"), Path.Combine(Root, "Assets", "StreamingAssets"));
        Application.logMessageReceived += (msg, stack, type) => Logs.Add(type + ": " + msg);
    }

    protected string DataPath { get { return Application.dataPath; } }
    protected string Persistent { get { return Application.persistentDataPath; } }
    protected string Streaming { get { return Application.streamingAssetsPath; } }

    /// <summary>Writes a file under the game folder, making its folders.</summary>
    protected string WriteFile(string path, string text)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, text);
        return path;
    }

    /// <summary>Starts the program as the player does and runs one frame.</summary>
    protected GameMgr StartGame()
    {
        GameObject go = new GameObject("GameMgr");
        GameMgr mgr = go.AddComponent<GameMgr>();
        Host.RunFrames(1);
        return mgr;
    }

    public virtual void Dispose()
    {
        Host.Reset();
        try { Directory.Delete(Root, true); } catch (IOException) { }
    }
}
