/*
 * Checks ResourceMgr in bundle mode against plain text files: each bundle file lists its asset
 * paths, and the AssetBundles file lists one "bundle: dependency" pair per line. The constructor
 * writes this tree before any test calls StartGame, so a test can still replace the manifest. The
 * tests read ResourceMgr's private bundle dictionary through reflection to follow loads,
 * dependency links, unloads and batched async loads.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

/// <summary>
/// ResourceMgr in bundle mode: the program starts with Const.UseAssetBundle set, and the bundles
/// "assets/res/ui" and "assets/res/hud" both depend on "assets/res/common" unless a test writes
/// another manifest before it starts.
/// </summary>
public class ResourceTests : GameTest
{
    const string Panel = "Assets/Res/Ui/panel.txt", Hud = "Assets/Res/Hud/hud.txt", Atlas = "Assets/Res/Common/atlas.txt";

    public ResourceTests()
    {
        // The flag is static and outlives the test object, so it is set here before StartGame and
        // cleared again in Dispose.
        Const.UseAssetBundle = true;
        AudioFiles.CopyPrefab(DataPath);
        // Each asset file holds its own file name as text, which is what the loads compare
        // against, for example "panel.txt" for Panel.
        foreach (string asset in new[] { Panel, Hud, Atlas }) WriteFile(Path.Combine(Root, asset), Path.GetFileName(asset));
        Bundle("assets/res/ui", Panel);
        Bundle("assets/res/hud", Hud);
        Bundle("assets/res/common", Atlas);
        Bundle("assets/res/prefabs/common", AudioFiles.PrefabPath);
        Bundle("AssetBundles", "assets/res/ui: assets/res/common", "assets/res/hud: assets/res/common");
    }

    public override void Dispose()
    {
        Const.UseAssetBundle = false;
        base.Dispose();
    }

    void Bundle(string name, params string[] lines)
    {
        WriteFile(Path.Combine(Streaming, "AssetBundles", name), string.Join("\n", lines));
    }

    static Dictionary<string, BundleWrap> Bundles()
    {
        FieldInfo f = typeof(ResourceMgr).GetField("mBundles", BindingFlags.Instance | BindingFlags.NonPublic);
        return (Dictionary<string, BundleWrap>)f.GetValue(ResourceMgr.Instance);
    }

    [Fact]
    public void TheAudioPrefabComesFromItsBundleAndStaysOnTheParentsTracker()
    {
        StartGame();
        GameObjectTracker tracker = AudioMgr.Instance.AudioParent.GetComponent<GameObjectTracker>();
        Assert.NotNull(AudioMgr.Instance.AudioPrefab);
        Assert.Equal(new Object[] { AudioMgr.Instance.AudioPrefab }, tracker.referenceAssets);
        Assert.Equal(new[] { AudioFiles.PrefabPath }, tracker.referencePaths);
        Assert.Equal(new[] { AudioFiles.PrefabPath }, Bundles()["assets/res/prefabs/common"].GetAsset());
    }

    [Fact]
    public void BundlesLoadWithTheirDependenciesAndUnloadOnceUnused()
    {
        StartGame();
        ResourceMgr mgr = ResourceMgr.Instance;
        TextAsset panel = (TextAsset)mgr.LoadAsset(Panel, typeof(TextAsset));
        TextAsset atlas = (TextAsset)mgr.LoadAsset(Atlas, typeof(TextAsset));
        TextAsset hud = (TextAsset)mgr.LoadAsset(Hud, typeof(TextAsset));
        Assert.Equal("panel.txt", panel.text);
        Assert.Same(panel, mgr.LoadAsset(Panel, typeof(TextAsset)));
        BundleWrap common = Bundles()["assets/res/common"];
        Assert.Equal(new[] { "assets/res/common" }, Bundles()["assets/res/ui"].GetChildren());
        // Both bundles that depend on common are listed as its parents, in the order they were
        // loaded.
        Assert.Equal(new[] { "assets/res/ui", "assets/res/hud" }, common.GetParent());
        Assert.Equal(new[] { Atlas }, common.GetAsset());

        mgr.UnloadAsset(Panel);
        // Assert.True with == is used because Unity's overloaded equality reports a destroyed
        // object as null while the reference itself is still set.
        Assert.True(panel == null);
        // With its only asset unloaded, the ui bundle is released and removed from common's
        // parents.
        Assert.False(Bundles().ContainsKey("assets/res/ui"));
        Assert.Equal(new[] { "assets/res/hud" }, common.GetParent());
        mgr.UnloadAsset(Atlas);
        // The atlas survives its own unload because hud still depends on common.
        Assert.True(atlas != null);
        Assert.Same(common, Bundles()["assets/res/common"]);

        mgr.UnloadAsset(Hud);
        // Releasing hud drops the last parent of common, which then goes too and takes the atlas
        // with it.
        Assert.True(hud == null && atlas == null);
        Assert.Equal(new[] { "assets/res/prefabs/common" }, Bundles().Keys);
    }

    [Fact]
    public void ABundleSetWithoutDependenciesLoadsWithoutErrors()
    {
        Bundle("AssetBundles", "# no bundle depends on another");
        StartGame();
        Assert.Equal("panel.txt", ((TextAsset)ResourceMgr.Instance.LoadAsset(Panel, typeof(TextAsset))).text);
        Assert.Equal("hud.txt", ((TextAsset)ResourceMgr.Instance.LoadAsset(Hud, typeof(TextAsset))).text);
        Assert.DoesNotContain(Logs, l => l.StartsWith("Error") && l.Contains("AssetBundle"));
    }

    [Fact]
    public void AsyncLoadsOfOnePathShareOneLoadAndCallBackOnALaterFrame()
    {
        StartGame();
        ResourceMgr mgr = ResourceMgr.Instance;
        var got = new List<(string, Object)>();
        mgr.LoadAssetAsync(Hud, typeof(TextAsset), (path, o) => got.Add((path, o)));
        mgr.LoadAssetAsync(Hud, typeof(TextAsset), (path, o) => got.Add((path, o)));
        mgr.LoadAssetAsync("Assets/Res/Hud/none.txt", typeof(TextAsset), (path, o) => got.Add((path, o)));
        BundleWrap hud = Bundles()["assets/res/hud"];
        Assert.Empty(got);
        // One request on the bundle for each of the two paths.
        Assert.Equal(2, hud.GetRetainCount());

        // No callback runs during the calls themselves; one frame delivers all three, in request
        // order.
        Host.RunFrames(1);
        Assert.Equal(3, got.Count);
        Assert.Equal("hud.txt", ((TextAsset)got[0].Item2).text);
        // Both requests for Hud get the same path and object from the one shared load.
        Assert.Equal(got[0], got[1]);
        Assert.Equal(("Assets/Res/Hud/none.txt", (Object)null), got[2]);
        Assert.Equal(0, hud.GetRetainCount());
    }
}
