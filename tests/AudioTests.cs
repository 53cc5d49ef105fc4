/*
 * Plays music and sounds through the audio manager and checks the AudioSource children it creates
 * under its audio parent. Each test gets its own copy of the project's AudioSource prefab and two
 * silent 0.1-second WAV clips. Sources collects every child source, active or not, and Playing
 * picks the one active source holding a named clip, so the tests can see pooling and reuse
 * directly. Counter makes Lua callbacks that count their calls in the global table n, which each
 * test's Lua start must create.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using LuaInterface;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>The audio files the tests use: the project's AudioSource prefab and WAV clips they write.</summary>
internal static class AudioFiles
{
    public const string PrefabPath = "Assets/Res/Prefabs/Common/AudioSource.prefab";

    /// <summary>Copies the repository's prefab into the test's game folder (the parent of dataPath).</summary>
    public static void CopyPrefab(string dataPath)
    {
        string dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, PrefabPath))) dir = Path.GetDirectoryName(dir);
        // DataPath is the run's Assets folder, so its parent is the temporary game root and the
        // copy keeps the same relative path.
        string to = Path.Combine(Path.GetDirectoryName(dataPath), PrefabPath);
        Directory.CreateDirectory(Path.GetDirectoryName(to));
        File.Copy(Path.Combine(dir, PrefabPath), to);
    }

    /// <summary>A silent 16-bit mono PCM WAV of the given length at 1000 Hz.</summary>
    public static void WriteWav(string file, float seconds)
    {
        // One 16-bit sample per millisecond: 0.1 s gives 100 samples and 200 data bytes.
        int bytes = (int)(seconds * 1000) * 2;
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        using (var w = new BinaryWriter(File.Create(file)))
        {
            w.Write(Encoding.ASCII.GetBytes("RIFF"));
            // The RIFF size counts everything after this field: 4 bytes of WAVE, 24 of fmt chunk
            // and 8 of data header, so 36 plus the samples.
            w.Write(36 + bytes);
            w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            // fmt chunk of 16 bytes: PCM format 1, one channel, 1000 samples per second, byte rate
            // 1000 × 2 = 2000 and block align 2 for 16-bit mono.
            w.Write(16);
            w.Write((short)1);
            w.Write((short)1);
            w.Write(1000);
            w.Write(2000);
            w.Write((short)2);
            w.Write((short)16);
            w.Write(Encoding.ASCII.GetBytes("data"));
            w.Write(bytes);
            w.Write(new byte[bytes]);
        }
    }
}

public class AudioTests : LuaTest
{
    const string A = "Assets/Res/Sounds/a.wav", B = "Assets/Res/Sounds/b.wav";

    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts with fresh copies of the
    /// prefab and both clips.
    /// </summary>
    public AudioTests()
    {
        AudioFiles.CopyPrefab(DataPath);
        AudioFiles.WriteWav(Path.Combine(Root, A), 0.1f);
        AudioFiles.WriteWav(Path.Combine(Root, B), 0.1f);
    }

    static AudioSource[] Sources()
    {
        // Passing true includes inactive children, so pooled sources that have finished still
        // count.
        return AudioMgr.Instance.AudioParent.GetComponentsInChildren<AudioSource>(true);
    }

    static AudioSource Playing(string clip)
    {
        // Single throws unless exactly one active source holds the clip, so each call also checks
        // that there is no duplicate.
        return Sources().Single(s => s.gameObject.activeSelf && s.clip != null && s.clip.name == clip);
    }

    LuaFunction Counter(string key)
    {
        // Each call rebinds the global f to a closure that adds one to n[key], treating nil as 0.
        Lua.DoString("f = function() n." + key + " = (n." + key + " or 0) + 1 end");
        return Lua.GetFunction("f");
    }

    [Fact]
    public void BgmLoadsLoopsPausesResumesStopsAndIsReplaced()
    {
        StartLua("n = {}\nfunction Main() end");
        AudioMgr mgr = AudioMgr.Instance;
        // A path with no file logs the null-asset message, creates no AudioSource and never runs
        // the callback.
        mgr.PlayBGMAsync("Assets/Res/Sounds/missing.wav", true, Counter("missing"));
        Host.RunFrames(1);
        Assert.Contains(Logs, l => l.Contains("assetObj == null"));
        Assert.Empty(Sources());
        Assert.Null(Eval("n.missing"));

        mgr.PlayBGMAsync(A, true, Counter("play"));
        Host.RunFrames(1);
        Assert.Equal(1L, Eval("n.play"));
        AudioSource a = Playing("a");
        // 0.3 s is three clip lengths, so the source can only still be playing because it loops.
        Host.RunSeconds(0.3f);
        Assert.True(a.isPlaying && a.loop);

        mgr.PauseBGM(Counter("pause"));
        Host.RunSeconds(0.3f);
        Assert.False(a.isPlaying);
        // Resume takes effect at once, without a frame passing.
        mgr.ResumeBGM(Counter("resume"));
        Assert.True(a.isPlaying);
        Assert.Equal(1L, Eval("n.pause"));
        Assert.Equal(1L, Eval("n.resume"));

        // Starting another track stops the current one before the new clip has loaded, and the new
        // source appears after a frame.
        mgr.PlayBGMAsync(B, true);
        Assert.False(a.isPlaying);
        Host.RunFrames(1);
        AudioSource b = Playing("b");
        Assert.True(b.isPlaying);
        mgr.StopBGM();
        Assert.False(b.isPlaying);
    }

    [Fact]
    public void SoundsPlayOnceAndTheirObjectsArePooledShrunkAndCleared()
    {
        StartGame();
        AudioMgr mgr = AudioMgr.Instance;
        GameObject parent = mgr.AudioParent;
        mgr.PlaySound(A);
        Host.RunFrames(1);
        AudioSource first = Playing("a");
        Assert.False(first.loop);
        // 0.15 s outlasts the 0.1 s clip, so the one-shot sound ends and its object is
        // deactivated.
        Host.RunSeconds(0.15f);
        Assert.False(first.isPlaying);
        Assert.False(first.gameObject.activeSelf);

        AudioClip clip = (AudioClip)ResourceMgr.Instance.LoadAsset(B, typeof(AudioClip));
        mgr.PlaySound(clip);
        // A clip that is already loaded plays at once and reuses the idle object from the first
        // sound.
        Assert.Same(first, Playing("b"));
        Assert.True(first.isPlaying);
        // The first object is still busy, so a second play needs another object and two sources
        // play.
        mgr.PlaySound(clip);
        Assert.Equal(2, Sources().Count(s => s.isPlaying));

        mgr.StopAll();
        Assert.DoesNotContain(Sources(), s => s.isPlaying);
        Host.RunFrames(1);
        Assert.Equal(2, parent.transform.childCount);
        Assert.DoesNotContain(Sources(), s => s.gameObject.activeSelf);
        // Both stopped objects stay as inactive children, and shrinking to one removes the other
        // after a frame.
        mgr.ShrinkAudioObject(1);
        Host.RunFrames(1);
        Assert.Equal(1, parent.transform.childCount);

        mgr.Clear();
        Host.RunFrames(1);
        // Clear destroys the audio parent itself, and Unity's == treats a destroyed object as
        // null.
        Assert.True(parent == null);
    }

    [Fact]
    public void PlayUISoundPlaysOnEachEnableOnlyWithAwakePlay()
    {
        StartGame();
        AudioClip clip = (AudioClip)ResourceMgr.Instance.LoadAsset(A, typeof(AudioClip));
        GameObject go = new GameObject("button");
        GameObject quiet = new GameObject("quiet");
        go.SetActive(false);
        quiet.SetActive(false);
        PlayUISound sound = go.AddComponent<PlayUISound>();
        sound.SoundFile = clip;
        sound.awakePlay = true;
        quiet.AddComponent<PlayUISound>().SoundFile = clip;

        go.SetActive(true);
        quiet.SetActive(true);
        // Only the component with awakePlay set plays on enable.
        Assert.Single(Sources(), s => s.isPlaying);
        go.SetActive(false);
        go.SetActive(true);
        // Re-enabling plays the clip again while the first play is still running, because no time
        // has passed.
        Assert.Equal(2, Sources().Count(s => s.isPlaying));
    }

    [Fact]
    public void LuaLoadsAssetsByTypeofSyncAndAsync()
    {
        StartLua(@"
            function Main()
                local clipType = typeof(UnityEngine.AudioClip)
                clip = ResourceMgr.Instance:LoadAsset('" + A + @"', clipType)
                ResourceMgr.Instance:LoadAssetAsync('" + B + @"', clipType, function(path, o) got = o end)
                notClass = typeof({}) == nil and typeof('x') == nil
            end");
        Assert.Equal("a", ((AudioClip)Eval("clip")).name);
        // typeof gives nil for a table or a string, not a class.
        Assert.Equal(true, Eval("notClass"));
        Host.RunFrames(1);
        Assert.Equal("b", ((AudioClip)Eval("got")).name);
    }

    [Fact]
    public void LuaPlaysSoundsAndMusicThroughTheWraps()
    {
        StartLua("function Main() end");
        Lua.DoString("AudioMgr.Instance:PlaySound('" + A + "')\n"
            + "AudioMgr.Instance:PlayBGMAsync('" + B + "', false, function() done = true end)");
        Assert.Null(Eval("done"));
        Host.RunFrames(1);
        Assert.Equal(true, Eval("done"));
        Assert.True(Playing("a").isPlaying);
        Assert.True(Playing("b").isPlaying);
        // Music played without loop ends like a sound.
        Host.RunSeconds(0.15f);
        // The clips last 0.1 s, so after 0.15 s no source is playing.
        Assert.DoesNotContain(Sources(), s => s.isPlaying);
    }
}
