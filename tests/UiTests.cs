/*
 * Exercises the custom UI components frame by frame. Each test builds GameObjects with a
 * RectTransform through Ui, fills private serialized fields with Set, steps time with Host, and
 * then reads back generated meshes, raycast answers, rect sizes or text. The numbers assume a
 * 960x540 screen, so an orthographic camera of size 5 covers 10 world units over 540 pixels, which
 * is 54 pixels per unit. Tests that need Lua callbacks start through StartLua and fetch global
 * functions by name with Fn.
 */
using System.Reflection;
using LuaInterface;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

public class UiTests : LuaTest
{
    // Stands in for the values a scene or prefab gives the serialized private fields.
    static void Set(object o, string field, object value)
    {
        // GetField with DeclaredOnly sees only one type's own fields, and a private field of a
        // base class is never visible from a derived type, so the loop asks each type up the
        // chain; if no type has the field, it throws MissingFieldException.
        for (System.Type t = o.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
            if (f != null) { f.SetValue(o, value); return; }
        }
        throw new System.MissingFieldException(field);
    }

    static T Ui<T>(string name, Transform parent = null) where T : Component
    {
        var go = new GameObject(name);
        go.AddComponent<RectTransform>();
        if (parent != null) go.transform.SetParent(parent, false);
        return go.AddComponent<T>();
    }

    static Camera Ortho(float size, Vector3 pos)
    {
        Camera cam = new GameObject("cam").AddComponent<Camera>();
        cam.orthographic = true;
        cam.orthographicSize = size;
        cam.transform.position = pos;
        return cam;
    }

    static Sprite SpriteOf(int w, int h, float ppu) { return Sprite.Create(new Texture2D(w, h), new Rect(0, 0, w, h), Vector2.zero, ppu); }

    LuaFunction Fn(string name) { return Lua.GetFunction(name); }

    [Fact]
    public void BaseImagePrefersItsSpriteSizeOverPixelsPerUnit()
    {
        StartGame();
        BaseImage image = Ui<BaseImage>("img", Ui<Canvas>("canvas").transform);
        Assert.Equal(0, image.preferredWidth);
        image.sprite = SpriteOf(256, 128, 200);
        // 256 pixels at 200 pixels per unit, against the canvas's 100 reference, give 256 / 2 =
        // 128; the height is 128 / 2 = 64.
        Assert.Equal(128, image.preferredWidth);
        Assert.Equal(64, image.preferredHeight);
        // The override's rect wins; the pixels per unit stay the sprite's.
        image.overrideSprite = SpriteOf(64, 32, 100);
        // 64 / 2 = 32: the override's 64-pixel width, halved by the sprite's 200 per unit.
        Assert.Equal(32, image.preferredWidth);
        Host.RunFrames(1);
        Assert.Equal(4, Host.MeshVertices(image).Count);
    }

    [Fact]
    public void CircleImageDrawsSegmentsUpToFillAndHitsOnlyInside()
    {
        StartGame();
        CircleImage circle = Ui<CircleImage>("circle");
        circle.transform.position = new Vector3(480, 270, 0);
        circle.segements = 4;
        circle.fillPercent = 50;
        Host.RunFrames(1);
        // A fan of two segments: the centre and three rim points.
        Assert.Equal(4, Host.MeshVertices(circle).Count);
        Assert.Equal(new[] { 0, 1, 2, 0, 2, 3 }, Host.MeshTriangles(circle));
        // The first rim point is straight above the centre, one radius of 50 away.
        Assert.True(Host.MeshVertices(circle)[1].position == new Vector3(0, 50, 0));
        // 30 right of the centre lies in the drawn half and 30 left of it does not, while 60 right
        // is past the radius.
        Assert.True(circle.IsRaycastLocationValid(new Vector2(510, 270), null));
        Assert.False(circle.IsRaycastLocationValid(new Vector2(450, 270), null));
        Assert.False(circle.IsRaycastLocationValid(new Vector2(540, 270), null));

        circle.fill = false;
        circle.thickness = 10;
        Host.RunFrames(1);
        // As a ring of thickness 10, each of the three rim points gets an inner and an outer
        // vertex, and each segment becomes two triangles.
        Assert.Equal(6, Host.MeshVertices(circle).Count);
        Assert.Equal(12, Host.MeshTriangles(circle).Count);
        // 30 from the centre now falls in the hole, while 45 lies inside the band from 40 to 50.
        Assert.False(circle.IsRaycastLocationValid(new Vector2(510, 270), null));
        Assert.True(circle.IsRaycastLocationValid(new Vector2(525, 270), null));
        // Nothing is drawn at zero fill, so nothing takes a click, not even straight above the centre.
        circle.fillPercent = 0;
        Assert.False(circle.IsRaycastLocationValid(new Vector2(480, 315), null));
    }

    [Fact]
    public void GoHighLightMaskCutsAHoleAroundItsTarget()
    {
        StartGame();
        // The UI camera maps one screen pixel to one unit of the 960x540 mask.
        GoHighLightMask mask = Ui<GoHighLightMask>("mask");
        mask.rectTransform.sizeDelta = new Vector2(960, 540);
        mask.transform.position = new Vector3(480, 270, 0);
        // Centred at (480, 270), this camera puts screen pixel (x, y) at world (x, y).
        mask.uiCamera = Ortho(270, new Vector3(480, 270, -10));
        // The 3D camera looks at the world origin from the screen centre.
        mask.mainCamera = Ortho(5, new Vector3(0, 0, -10));
        Transform target = new GameObject("target").transform;
        int changes = 0;
        mask.SetTargetTransform(target, new Vector2(100, 50), () => changes++);
        Host.RunFrames(1);
        // The target at the world origin shows at screen (480, 270), the mask's centre, so the
        // 100x50 hole is centred on (0, 0) in mask coordinates.
        Assert.Equal(new Rect(-50, -25, 100, 50), mask.GetTargetRect());
        // Four quads, 16 vertices and 24 indices, fill the mask around the hole.
        Assert.Equal(16, Host.MeshVertices(mask).Count);
        Assert.Equal(24, Host.MeshTriangles(mask).Count);
        // The third vertex of the mesh sits on the top edge, y 270, above the left side of the
        // hole.
        Assert.Equal(new Vector3(-50, 270, 0), Host.MeshVertices(mask)[2].position);
        Assert.False(mask.IsRaycastLocationValid(new Vector2(480, 270), null));
        Assert.True(mask.IsRaycastLocationValid(new Vector2(100, 100), null));
        // (500, 280) is 20 right of and 10 above the hole's centre, inside its half size of 50 by
        // 25.
        Assert.True(mask.IsTargetRectContainsScreenPoint(new Vector2(500, 280)));
        mask.SetColor(Color.red);
        Host.RunFrames(1);
        Assert.Equal(new Color32(255, 0, 0, 255), Host.MeshVertices(mask)[0].color);

        // Two world units right are 108 pixels on the 960-wide screen of the 3D camera.
        target.position = new Vector3(2, 0, 0);
        int before = changes;
        Host.RunFrames(1);
        Assert.Equal(before + 1, changes);
        // 108 - 50 = 58 for the hole's left edge.
        Assert.Equal(58, mask.GetTargetRect().x, 3);

        Camera ui = mask.uiCamera;
        mask.uiCamera = null;
        Host.RunFrames(1);
        Assert.Empty(Host.MeshVertices(mask));
        Assert.False(mask.IsRaycastLocationValid(new Vector2(100, 100), null));
        mask.uiCamera = ui;
        mask.ClearTargetTransform();
        // (588, 270) is the centre of the moved hole, which no longer counts once the target is
        // cleared.
        Assert.False(mask.IsTargetRectContainsScreenPoint(new Vector2(588, 270)));
        Assert.Null(mask.targetTransform);
    }

    [Fact]
    public void NonRectangularButtonImageTakesClicksOnlyInItsPolygon()
    {
        StartGame();
        NonRectangularButtonImage image = Ui<NonRectangularButtonImage>("button");
        image.GetComponent<PolygonCollider2D>().points = new[] { new Vector2(-1, -1), new Vector2(1, -1), new Vector2(0, 1) };
        Camera cam = Ortho(5, new Vector3(0, 0, -10));
        Host.RunFrames(1);
        Assert.Empty(Host.MeshVertices(image));
        Assert.True(image.IsRaycastLocationValid(new Vector2(480, 270), cam));
        // 40 pixels are about 0.74 units, and at that height the triangle reaches only (1 - 0.74)
        // / 2 = 0.13 to each side of x 0, so the point lies outside it.
        Assert.False(image.IsRaycastLocationValid(new Vector2(480 + 40, 270 + 40), cam));
    }

    [Fact]
    public void GuideMaskHelperFollowsItsTargetInReferencePixels()
    {
        StartGame();
        CanvasScaler scaler = Ui<CanvasScaler>("guide");
        // A 4:3 reference on the 16:9 screen: the scaler matching the width makes the canvas 1280x720.
        scaler.referenceResolution = new Vector2(1280, 960);
        ((RectTransform)scaler.transform).sizeDelta = new Vector2(1280, 720);
        var rects = new RectTransform[5];
        // rects[4] becomes the hole around the target, and rects[0] to rects[3] become the four
        // masks around it.
        for (int i = 0; i < 5; i++) rects[i] = Ui<RectTransform>("mask" + i, scaler.transform);
        Transform finger = new GameObject("finger").transform;
        RectTransform target = Ui<RectTransform>("target");
        target.sizeDelta = new Vector2(100, 50);
        GuideMaskHelper helper = scaler.gameObject.AddComponent<GuideMaskHelper>();
        helper.SetArgs(Ortho(5, new Vector3(0, 0, -10)), finger, (RectTransform)scaler.transform);
        helper.SetMasks(rects[0], rects[1], rects[2], rects[3], rects[4]);
        helper.SetTarget(target);
        Host.RunFrames(1);
        // The target at the world origin maps to the canvas centre, (640, 360).
        Assert.Equal(new Vector2(640, 360), rects[4].anchoredPosition);

        // Half way up the camera's view is three quarters up the canvas height.
        target.position = new Vector3(0, 2.5f, 0);
        Host.RunFrames(1);
        Assert.Equal(new Vector2(640, 540), rects[4].anchoredPosition);
        Assert.Equal(new Vector2(100, 50), rects[4].sizeDelta);
        // Above the hole: 720 - 540 - 25 = 155.
        Assert.Equal(new Vector2(0, 155), rects[0].sizeDelta);
        Assert.Equal(new Vector2(0, 515), rects[1].sizeDelta);
        // Beside the hole: 640 - 50 = 590 wide, as tall as the target.
        Assert.Equal(new Vector2(590, 50), rects[2].sizeDelta);
        Assert.Equal(new Vector2(590, 50), rects[3].sizeDelta);
        Assert.Equal(new Vector2(0, 540), rects[3].anchoredPosition);
        // The finger is placed 540 - 360 = 180 up from the canvas centre.
        Assert.Equal(new Vector3(0, 180, 1), finger.localPosition);
    }

    [Fact]
    public void CirculativeTextScrollsWideTextAndCentresTextThatFits()
    {
        StartGame();
        CirculativeText ct = Ui<CirculativeText>("mask");
        ((RectTransform)ct.transform).sizeDelta = new Vector2(200, 30);
        ct.text = Ui<Text>("text", ct.transform);
        RectTransform textRect = ct.text.rectTransform;
        textRect.sizeDelta = new Vector2(300, 30);
        ct.speed = -5;
        Host.RunFrames(1);
        ct.UpdateTextRect();
        Host.RunFrames(10);
        // The text starts centred, so ten frames at 5 each leave it at -50.
        Assert.Equal(-50, textRect.localPosition.x);
        // Past 250 (half the text and half the mask) it comes back 10 beyond the right side.
        Host.RunFrames(42);
        Assert.Equal(260, textRect.localPosition.x);

        // A width of 150 fits inside the 200-wide mask, so scrolling stops and the text returns to
        // the centre.
        ct.UpdateTextRect(150);
        Host.RunFrames(5);
        Assert.False(ct.circulating);
        Assert.Equal(Vector3.zero, textRect.localPosition);
    }

    [Fact]
    public void RollNumberFormatsRollsAndPulsesItsIcon()
    {
        StartLua("n = {} function cb1() n[1] = (n[1] or 0) + 1 end function cb2() n[2] = (n[2] or 0) + 1 end");
        Text text = Ui<Text>("gold");
        RollNumber roll = text.gameObject.AddComponent<RollNumber>();
        Transform icon = new GameObject("icon").transform;
        Set(roll, "_iconGo", icon.gameObject);
        // The value strings are hundredths: 123456 is 1234.56, shown as 1.23K; 99999 is 999.99,
        // cut to 999; 12345678 and 1234567890 give 1.23L and 1.23Cr.
        foreach (var c in new[] { ("123456", "1.23K"), ("99999", "999"), ("12345678", "1.23L"), ("1234567890", "1.23Cr") })
        {
            roll.Refresh(c.Item1, false);
            Assert.Equal(c.Item2, text.text);
        }
        roll.SaveAppType(RollNumber.EAppType.Money);
        // With the money type, 1234 shows as 12.34, keeping both decimals.
        foreach (var c in new[] { ("1234", "12.34"), ("12345678", "1.23L"), ("1234567890", "1.23Cr") })
        {
            roll.Refresh(c.Item1, false);
            Assert.Equal(c.Item2, text.text);
        }
        roll.Refresh("0", false);
        Host.RunSeconds(0.6f);

        // 0 to 1000 in steps of 100, one step each 4 frames of 0.02s.
        roll.Refresh("1000", true, Fn("cb1"));
        Host.RunFrames(8);
        Assert.Equal("2.00", text.text);
        // Two steps give 200, shown as 2.00, and the icon is scaled up while the roll runs.
        Assert.True(icon.localScale.x > 1);
        roll.Refresh("1000", true, Fn("cb2"));
        Host.RunFrames(4);
        // The same target again keeps the running roll going, so the text moves on from 2.00 to
        // 3.00.
        Assert.Equal("3.00", text.text);
        // A new target ends the old roll (its callback runs) and rolls on from where it was.
        roll.Refresh("500", true, Fn("cb2"));
        Assert.Equal(1L, Eval("n[1]"));
        // The roll ends one step after it shows the target.
        Host.RunFrames(44);
        // From 300 to 500 in ten steps of 20 takes 40 frames, and the closing step adds 4 more.
        Assert.Equal("5.00", text.text);
        Assert.Equal(1L, Eval("n[2]"));
        Assert.Equal(Vector3.one, icon.localScale);
        Host.RunFrames(5);
        Assert.Equal(Vector3.one, icon.localScale);

        text.gameObject.SetActive(false);
        roll.Refresh("9", false);
        Assert.Equal("5.00", text.text);
    }

    [Fact]
    public void RollTextRollsWithSeparatorsAndProgress()
    {
        StartLua("n = 0 function cb() n = n + 1 end");
        Text text = Ui<Text>("count");
        RollText roll = text.gameObject.AddComponent<RollText>();
        roll.SetTextValue(1234, false);
        Assert.Equal("1,234", text.text);
        roll.SetTextValue(1334, true, Fn("cb"));
        Host.RunFrames(4);
        // 100 over ten steps of 10, with one step every 4 frames.
        Assert.Equal("1,244", text.text);
        Host.RunFrames(36);
        Assert.Equal("1,334", text.text);
        Assert.Equal(1L, Eval("n"));
        // A value set without animation ends a running roll.
        roll.SetTextValue(2000, true, Fn("cb"));
        Host.RunFrames(4);
        roll.SetTextValue(50, false);
        Host.RunSeconds(1);
        Assert.Equal("50", text.text);
        // The interrupted roll's callback never runs, so the count stays at 1.
        Assert.Equal(1L, Eval("n"));

        roll.SetProgressTextValue(30, 100, false);
        Assert.Equal("30/100", text.text);
        roll.SetProgressTextValue(35, 100, true, Fn("cb"));
        Host.RunSeconds(1);
        Assert.Equal("35/100", text.text);
        Assert.Equal(2L, Eval("n"));
    }

    [Fact]
    public void UIProgressSetsTheBarAtOnceOrThroughItsAnimation()
    {
        StartGame();
        UIProgress progress = new GameObject("progress").AddComponent<UIProgress>();
        AnimRectTransform anim = Ui<AnimRectTransform>("bar");
        anim.target = (RectTransform)anim.transform;
        Set(progress, "_anim", anim);
        Set(progress, "_minSize", new Vector2(0, 20));
        Set(progress, "_maxSize", new Vector2(200, 20));
        progress.SetValue(0, false);
        progress.SetValue(0.01f);
        // Right after the call the bar is already 0.01 × 200 = 2 wide, without a frame being run.
        Assert.Equal(new Vector2(2, 20), anim.target.sizeDelta);
        Assert.Equal(0.01f, progress.GetValue(), 4);

        // A change of 0.5 plays over Lerp(0.1, 1, 0.5) = 0.55s.
        progress.SetValue(0.51f);
        Host.RunSeconds(0.3f);
        // After 0.3 of the 0.55s, the width lies between the start of 2 and the end of 102; the
        // range leaves room for easing.
        Assert.InRange(anim.target.sizeDelta.x, 40, 80);
        Host.RunSeconds(0.3f);
        Assert.Equal(0.51f, progress.GetValue(), 4);
        progress.SetValue(1, false);
        Assert.Equal(new Vector2(200, 20), anim.target.sizeDelta);
    }

    [Fact]
    public void AnimTabButtonsPlayOnSelectionChangesAndDisableTheSelected()
    {
        StartGame();
        TabGroup group = Ui<TabGroup>("tabs");
        var tabs = new AnimTabButton[2];
        var bars = new RectTransform[2];
        for (int i = 0; i < 2; i++)
        {
            tabs[i] = Ui<AnimTabButton>("tab" + i, group.transform);
            AnimRectTransform anim = Ui<AnimRectTransform>("bar", tabs[i].transform);
            bars[i] = anim.target = (RectTransform)anim.transform;
            // Each bar animates between 0x10 and 100x10 in 0.2s.
            anim.ChangeValues(new Vector2(0, 10), new Vector2(100, 10), 0.2f);
            Set(tabs[i], "_anim", anim);
        }
        Host.RunSeconds(0.3f);
        Assert.Equal(new Vector2(100, 10), bars[0].sizeDelta);
        // The second bar keeps the 100x100 default size of a new RectTransform, since an
        // unselected tab plays nothing at start.
        Assert.Equal(new Vector2(100, 100), bars[1].sizeDelta);
        // The first tab is selected at start, and a selected tab's button is disabled.
        Assert.False(tabs[0].GetComponent<Button>().enabled);

        group.Select(1);
        Host.RunSeconds(0.3f);
        Assert.Equal(new Vector2(0, 10), bars[0].sizeDelta);
        Assert.Equal(new Vector2(100, 10), bars[1].sizeDelta);
        Assert.True(tabs[0].GetComponent<Button>().enabled);
        Assert.False(tabs[1].GetComponent<Button>().enabled);

        // Selecting the same tab again plays nothing; a click on the other tab selects it.
        bars[1].sizeDelta = new Vector2(7, 7);
        group.Select(1);
        Host.RunSeconds(0.1f);
        Assert.Equal(new Vector2(7, 7), bars[1].sizeDelta);
        tabs[0].GetComponent<Button>().onClick.Invoke();
        Host.RunSeconds(0.3f);
        Assert.Equal(new Vector2(100, 10), bars[0].sizeDelta);
        Assert.Equal(new Vector2(0, 10), bars[1].sizeDelta);
    }

    [Fact]
    public void LocaleTextInputFieldAndDepthDoTheirSmallJobs()
    {
        StartLua("calls = 0 function OnLocalizeText(go, key) calls = calls + 1 last = key lastgo = go end");
        LocaleText locale = Ui<LocaleText>("title");
        Set(locale, "_key", "ui_title");
        Host.RunFrames(1);
        locale.UpdateText();
        Assert.Equal(2L, Eval("calls"));
        Assert.Equal("ui_title", Eval("last"));
        Assert.Same(locale.gameObject, Eval("lastgo"));

        MyInputField field = Ui<MyInputField>("input");
        field.textComponent = Ui<Text>("label");
        field.text = "abc";
        field.contentType = InputField.ContentType.Password;
        Assert.Equal("abc", field.textComponent.text);
        // The label keeps the raw text until RefreshLabel, which masks each character with one
        // asterisk.
        field.RefreshLabel();
        Assert.Equal("***", field.textComponent.text);

        UIdepth ui = new GameObject("panel").AddComponent<UIdepth>();
        ui.isUI = true;
        UIdepth world = new GameObject("fx").AddComponent<UIdepth>();
        Renderer child = new GameObject("mesh").AddComponent<Renderer>();
        child.transform.SetParent(world.transform);
        GameObject particles = new GameObject("particles");
        particles.AddComponent<ParticleSystem>();
        particles.transform.SetParent(child.transform);
        Host.RunFrames(1);
        Assert.True(ui.GetComponent<Canvas>().overrideSorting);
        Assert.Equal(100, ui.GetComponent<Canvas>().sortingOrder);
        world.SetSortingOrder(7);
        Assert.Equal(7, child.sortingOrder);
        // The order reaches the child's renderer and the renderer on the grandchild that has the
        // particle system.
        Assert.Equal(7, particles.GetComponent<Renderer>().sortingOrder);
    }

    [Fact]
    public void LuaRollsANumberAndSetsACircleFill()
    {
        StartLua("done = 0 function Go(roll, circle) roll:Refresh('1000', true, function() done = done + 1 end) "
            + "before = circle.fillPercent circle.fillPercent = 25 end");
        RollNumber roll = Ui<Text>("gold").gameObject.AddComponent<RollNumber>();
        CircleImage circle = Ui<CircleImage>("circle");
        GameMgr.CallLuaFunction("Go", roll, circle);
        Assert.Equal(100.0, Eval("before"));
        Assert.Equal(25, circle.fillPercent);
        Host.RunFrames(40);
        Assert.Equal(0L, Eval("done"));
        Host.RunFrames(10);
        // The callback runs between 40 and 50 frames: ten steps of 4 frames show the target, and
        // the roll ends one step later.
        Assert.Equal(1L, Eval("done"));
        Assert.Equal("10", roll.GetComponent<Text>().text);
    }
}
