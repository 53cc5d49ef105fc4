// Host-side controls of the engine stand-in: what the engine itself does around the project's
// code (set the folders, run frames, start again). Only examples/Player and the tests call these.
using System.Collections.Generic;

namespace UnityEngine.StandIn
{
    public static partial class Host
    {
        public static void SetFolders(string dataPath, string persistentDataPath, string streamingAssetsPath)
        {
            Application.dataPath = dataPath;
            Application.persistentDataPath = persistentDataPath;
            Application.streamingAssetsPath = streamingAssetsPath;
        }

        public static void SetPlatform(RuntimePlatform platform) { Application.platform = platform; }

        /// <summary>Runs count frames of dt seconds each (0.02 by default).</summary>
        public static void RunFrames(int count, float dt = 0.02f)
        {
            for (int i = 0; i < count; i++) Engine.Frame(dt);
        }

        /// <summary>Runs frames of dt seconds until at least seconds have passed.</summary>
        public static void RunSeconds(float seconds, float dt = 0.02f)
        {
            RunFrames((int)System.Math.Ceiling(seconds / dt - 1e-4), dt);
        }

        /// <summary>The URLs that Application.OpenURL was given.</summary>
        public static IReadOnlyList<string> OpenedUrls { get { return Application.sOpenedUrls; } }

        /// <summary>Ends the run: every scene object is destroyed, the clock, screen and log listeners are reset.</summary>
        public static void Reset()
        {
            Engine.Reset();
            Input.Reset();
            Application.ResetEvents();
            Application.sOpenedUrls.Clear();
            Application.platform = RuntimePlatform.LinuxPlayer;
            Screen.SetResolution(960, 540, false);
        }
    }
}
