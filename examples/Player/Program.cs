// The host's part of the start: what the engine does before the game's own code runs. It sets the
// folders, creates the first scene's GameObject with GameMgr on it, runs frames and exits.
//   dotnet run --project examples/Player -- [game folder] [frames]
// The game folder (the current folder by default) holds Assets/ (the data path) with
// Assets/StreamingAssets; the persistent data path is <game folder>/Persistent.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.StandIn;

public static class Program
{
    public static int Main(string[] args)
    {
        string root = Path.GetFullPath(args.Length > 0 ? args[0] : Directory.GetCurrentDirectory());
        int frames = args.Length > 1 ? int.Parse(args[1]) : 60;
        string dataPath = Path.Combine(root, "Assets");
        string persistent = Path.Combine(root, "Persistent");
        Directory.CreateDirectory(persistent);
        Host.SetFolders(dataPath, persistent, Path.Combine(dataPath, "StreamingAssets"));

        GameObject go = new GameObject("GameMgr");
        go.AddComponent<GameMgr>();
        Host.RunFrames(frames);
        Console.WriteLine("Player: ran {0} frames, game time {1:F2}s", Time.frameCount, Time.time);
        Host.Reset();
        return 0;
    }
}
