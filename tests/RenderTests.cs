/*
 * Checks the rendering helper components by adding them to objects, running host frames, and
 * reading back the materials, render settings, line renderers and GUI calls they change. NavLine
 * and the image cropper are driven from Lua, and private state is read by reflection where no
 * public member shows it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using LuaInterface;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

public class RenderTests : LuaTest
{
    /// <summary>
    /// A bare MaskableGraphic gives the dissolve component a graphic whose material the test can
    /// read.
    /// </summary>
    class PlainGraphic : MaskableGraphic { }

    [Fact]
    public void DissolvePushesItsValuesIntoTheGraphicsMaterialEveryFrame()
    {
        StartGame();
        GameObject go = new GameObject("dissolve");
        Material mat = go.AddComponent<PlainGraphic>().material;
        DissolveAlphaEdgeAlpha dissolve = go.AddComponent<DissolveAlphaEdgeAlpha>();
        dissolve._LimitValue = 0.3f;
        dissolve._EdgeColor = Color.red;
        dissolve._EdgeWidth = 2;
        dissolve._EdgeAlphaPower = 4;
        // After one frame the material holds each field and _Color is white, and a later change
        // shows after the next frame.
        Host.RunFrames(1);
        Assert.Equal(0.3f, mat.GetFloat("_LimitValue"));
        Assert.Equal(Color.white, mat.GetColor("_Color"));
        Assert.Equal(Color.red, mat.GetColor("_EdgeColor"));
        Assert.Equal(2f, mat.GetFloat("_EdgeWidth"));
        Assert.Equal(4f, mat.GetFloat("_EdgeAlphaPower"));
        dissolve._LimitValue = 0.8f;
        Host.RunFrames(1);
        Assert.Equal(0.8f, mat.GetFloat("_LimitValue"));
    }

    [Fact]
    public void PlanarShadowPushesPositionAndDirectionAndAssertsWithoutRenderer()
    {
        StartGame();
        GameObject go = new GameObject("shadow");
        // Unity runs Awake only when an inactive object is activated, so renderer is set first. An
        // active object with no renderer logs the assert checked at the end.
        go.SetActive(false);
        MeshRenderer mr = go.AddComponent<MeshRenderer>();
        PlanarShadow shadow = go.AddComponent<PlanarShadow>();
        shadow.renderer = mr;
        shadow.projdir = new Vector3(0, -1, 1);
        go.SetActive(true);
        go.transform.position = new Vector3(1, 2, 3);
        Host.RunFrames(1);
        // Position and projection direction go to the material as Vector4s with w 0, and the
        // position follows the object each frame.
        Assert.Equal(new Vector4(1, 2, 3, 0), mr.material.GetVector("_WorldPos"));
        Assert.Equal(new Vector4(0, -1, 1, 0), mr.material.GetVector("_ShadowProjDir"));
        go.transform.position = new Vector3(5, 0, 0);
        Host.RunFrames(1);
        Assert.Equal(new Vector4(5, 0, 0, 0), mr.material.GetVector("_WorldPos"));

        new GameObject("bare").AddComponent<PlanarShadow>();
        Assert.Contains("Assert: --- 没有赋值meshrender", Logs);
    }

    [Fact]
    public void CustomFogSetsTheFogWhenEnabled()
    {
        StartGame();
        RenderSettings.fogMode = 0;
        RenderSettings.fogColor = Color.clear;
        CustomFog fog = new GameObject("fog").AddComponent<CustomFog>();
        // Adding the component sets linear fog with these defaults, and a changed end takes effect
        // on the next enable.
        Assert.Equal(new Color(0.09f, 0.53f, 0.89f, 1), RenderSettings.fogColor);
        Assert.Equal(FogMode.Linear, RenderSettings.fogMode);
        Assert.Equal(11.75f, RenderSettings.fogStartDistance);
        Assert.Equal(24.04f, RenderSettings.fogEndDistance);
        fog.end = 30;
        fog.enabled = false;
        fog.enabled = true;
        Assert.Equal(30f, RenderSettings.fogEndDistance);
    }

    [Fact]
    public void CameraAutoHideClearsTheMaskWhileATaggedCameraCoversIt()
    {
        StartGame();
        Camera cam = new GameObject("main").AddComponent<Camera>();
        // Mask 5 holds until an enabled camera tagged AICamera has a depth no lower than this one,
        // here 1, after which the mask is 0. Disabling the tagged camera, or destroying it, brings
        // 5 back.
        cam.cullingMask = 5;
        cam.depth = 1;
        CameraAutoHide hide = cam.gameObject.AddComponent<CameraAutoHide>();
        Camera other = new GameObject("ai").AddComponent<Camera>();
        other.depth = 1;
        Host.RunFrames(1);
        Assert.Equal(5, cam.cullingMask);
        other.tag = "AICamera";
        other.depth = 0;
        Host.RunFrames(1);
        Assert.Equal(5, cam.cullingMask);
        other.depth = 1;
        Host.RunFrames(1);
        Assert.Equal(0, cam.cullingMask);
        other.enabled = false;
        Host.RunFrames(1);
        Assert.Equal(5, cam.cullingMask);
        other.enabled = true;
        Host.RunFrames(1);
        Assert.Equal(0, cam.cullingMask);
        hide.enabled = false;
        // Disabling the component restores the mask at once, without a frame.
        Assert.Equal(5, cam.cullingMask);
        hide.enabled = true;
        Host.RunFrames(1);
        Assert.Equal(0, cam.cullingMask);
        UnityEngine.Object.Destroy(other.gameObject);
        Host.RunFrames(2);
        Assert.Equal(5, cam.cullingMask);
    }

    [Fact]
    public void NavLineFromLuaSetsPointsTilingAndScrollsTheOffset()
    {
        StartLua(@"function Main() end
            function Draw(nav)
                nav.mFactor = 1
                nav:SetPoints({ {x=0,y=0,z=0}, {x=3,y=0,z=0}, {x=3,y=4,z=0} })
            end");
        // mFactor 1 and a path of 3 + 4 = 7 units give tiling (7, 1), and two frames scroll the
        // offset to -0.1.
        NavLine nav = new GameObject("nav").AddComponent<NavLine>();
        Lua.GetFunction("Draw").Call(nav);
        Host.RunFrames(2);
        LineRenderer line = nav.GetComponent<LineRenderer>();
        Assert.Equal(3, line.positionCount);
        Assert.Equal(new Vector3(3, 4, 0), line.GetPosition(2));
        Assert.Equal(new Vector2(7, 1), line.material.mainTextureScale);
        Assert.Equal(-0.1f, line.material.mainTextureOffset.x, 4);
    }

    [Fact]
    public void GoLineFollowsItsObjectsAndShowsOrHides()
    {
        StartGame();
        GameObject a = new GameObject("a"), b = new GameObject("b");
        a.transform.position = new Vector3(1, 2, 3);
        GoLine goLine = new GameObject("line").AddComponent<GoLine>();
        // The line takes one point per entry in gos and refreshes every frame, so moving or
        // removing an object shows on the next frame.
        goLine.gos.Add(a);
        goLine.gos.Add(b);
        Host.RunFrames(1);
        Assert.Equal(2, goLine.Lr.positionCount);
        Assert.Equal(new Vector3(1, 2, 3), goLine.Lr.GetPosition(0));
        b.transform.position = new Vector3(4, 5, 6);
        Host.RunFrames(1);
        Assert.Equal(new Vector3(4, 5, 6), goLine.Lr.GetPosition(1));
        goLine.gos.RemoveAt(0);
        Host.RunFrames(1);
        Assert.Equal(1, goLine.Lr.positionCount);
        Assert.Equal(new Vector3(4, 5, 6), goLine.Lr.GetPosition(0));
        // Hide and Show switch the renderer at once.
        goLine.HideLine();
        Assert.False(goLine.Lr.enabled);
        goLine.ShowLine();
        Assert.True(goLine.Lr.enabled);
    }

    [Fact]
    public void PcLoadingGrowsTo98PercentWaitsThenFinishesAndDrawsTheBar()
    {
        // Walks up from the test binaries to the folder that holds the texture, then copies it
        // into DataPath's Resources.
        string dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "Assets/Resources/Textures/debug_bg.png"))) dir = Path.GetDirectoryName(dir);
        Directory.CreateDirectory(Path.Combine(DataPath, "Resources/Textures"));
        File.Copy(Path.Combine(dir, "Assets/Resources/Textures/debug_bg.png"), Path.Combine(DataPath, "Resources/Textures/debug_bg.png"));
        StartGame();
        PcLoading loading = new GameObject("loading").AddComponent<PcLoading>();
        FieldInfo cnt = typeof(PcLoading).GetField("mCnt", BindingFlags.NonPublic | BindingFlags.Instance);
        // After 700 frames the counter sits between 98 and 98.2, waiting for Finish.
        Host.RunFrames(700);
        float v = (float)cnt.GetValue(loading);
        Assert.True(v >= 98 && v < 98.2f, v.ToString());
        // The debug overlay, open on the start's error, draws the same texture in its own colour.
        Assert.Contains(Host.GuiDrawn, i => i.kind == "DrawTexture" && i.texture.name == "debug_bg"
            && i.rect == new Rect(0, 0, 960, 540) && i.color == new Color(0, 0, 0, 0.7f));
        // 144 and 672 are 0.15 and 0.7 of the 960-pixel width.
        Assert.Equal(new Rect(144, 440, 672, 0), Host.GuiDrawn.Single(i => i.kind == "HorizontalScrollbar").rect);

        // Finish removes the component after two frames, not one, and leaves the object active.
        loading.Finish();
        Host.RunFrames(1);
        Assert.NotNull(loading.GetComponent<PcLoading>());
        Host.RunFrames(1);
        Assert.Null(loading.gameObject.GetComponent<PcLoading>());
        Assert.True(loading.gameObject.activeSelf);
    }

    [Fact]
    public void CropperHelperCropsAScreenshotAtTheEndOfTheFrameAndCallsLua()
    {
        StartLua(@"function Main() end
            function Crop(helper, go)
                local s = ImageCropper.Settings.New()
                s.selectionInitialPaddingLeft = 0.25
                s.selectionInitialPaddingRight = 0.25
                s.selectionInitialPaddingTop = 0.5
                res = nil
                helper:StartCrop(go, s, function(ok, orig, cropped) res, o, c = ok, orig, cropped end)
            end");
        CropperHelper helper = new GameObject("helper").AddComponent<CropperHelper>();
        GameObject cropperGo = new GameObject("cropper", typeof(ImageCropper));
        LuaFunction crop = Lua.GetFunction("Crop");
        // The crop waits for a frame. Paddings of 0.25 left, 0.25 right and 0.5 top cut the
        // 960x540 screenshot to 480x270. Afterwards the original compares equal to null, which in
        // Unity means it was destroyed.
        crop.Call(helper, cropperGo);
        Assert.Null(Eval("res"));
        Host.RunFrames(1);
        Assert.Equal(true, Eval("res"));
        Texture2D orig = (Texture2D)Eval("o"), cropped = (Texture2D)Eval("c");
        Assert.Equal(new[] { 960, 540, 480, 270 }, new[] { orig.width, orig.height, cropped.width, cropped.height });
        Assert.Equal(Color.black, cropped.GetPixel(479, 269));
        Assert.True(orig == null);
        Assert.Contains("Log: TakeScreenshotAndCrop result = True", Logs);

        // A null object, or one without ImageCropper, logs an error and never calls back, so res
        // stays nil.
        crop.Call(helper, (GameObject)null);
        crop.Call(helper, new GameObject("plain"));
        Host.RunFrames(1);
        Assert.Null(Eval("res"));
        Assert.Contains("Error: ImageCropper gameObject can't be null", Logs);
        Assert.Contains("Error: ImageCropper gameObject must has an ImageCropper Component", Logs);
    }

    [Fact]
    public void CropperSettingsFieldsReadAndSetFromLuaAndBadCtorRaises()
    {
        StartLua("function Main() end");
        // Color and Vector2 fields take Lua tables with r, g, b, a or x, y keys, and the enum
        // field takes a number that reads back as 2.
        Lua.DoString(@"
            s = ImageCropper.Settings.New()
            s.ovalSelection = true
            s.imageBackground = {r=1, g=0.5, b=0, a=1}
            s.selectionMaxSize = {x=4, y=5}
            s.initialOrientation = 2
            s.selectionMaxAspectRatio = 1.5
            ok, err = pcall(ImageCropper.Settings.New, 1)");
        ImageCropper.Settings s = (ImageCropper.Settings)Eval("s");
        Assert.True(s.ovalSelection);
        Assert.Equal(new Color(1, 0.5f, 0, 1), s.imageBackground);
        Assert.Equal(new Vector2(4, 5), s.selectionMaxSize);
        Assert.Equal(true, Eval("s.ovalSelection"));
        Assert.Equal(0.5, Eval("s.imageBackground.g"));
        Assert.Equal(5.0, Eval("s.selectionMaxSize.y"));
        Assert.Equal(2L, Eval("s.initialOrientation"));
        Assert.Equal(1.5, Eval("s.selectionMaxAspectRatio"));
        Assert.Equal(false, Eval("ok"));
        Assert.Contains("invalid arguments to ctor method: ImageCropper.Settings.New", (string)Eval("err"));
    }
}
