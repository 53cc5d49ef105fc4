/*
 * Drives the debug overlay with simulated keys, clicks and typing, and reads back what it drew
 * through GUI calls. MainLua defines stub Debug_ globals that record their name and first
 * argument. Calls reports which Lua hooks an action reached and then clears the record. Drawn
 * finds a control by kind and leading text, and ScreenPos turns its rectangle into a point that
 * Host can click.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class DebugDrawTests : LuaTest
{
    // Each Lua function the overlay calls records its name and first argument.
    const string MainLua = @"
        calls = {}
        for _, n in ipairs({'Debug_OpenDebugBg', 'Debug_OpenDebugTopBg', 'Debug_OpenDirtyTimer', 'Debug_ExecLua',
                'Debug_Restart', 'Debug_Reloadlua', 'Debug_LuaGC', 'Debug_AllGc'}) do
            _G[n] = function(...) calls[#calls + 1] = n .. '(' .. tostring((...)) .. ')' end
        end
        function Main() end";

    string Calls()
    {
        string s = (string)Eval("table.concat(calls, ' ')");
        // Clearing the record means each read sees only the calls made since the previous one.
        Lua.DoString("calls = {}");
        return s;
    }

    static GUI.Item Drawn(string kind, string text)
    {
        // Leading asterisks are stripped before matching, and First throws if no item matches.
        return Host.GuiDrawn.First(i => i.kind == kind && i.text.TrimStart('*').StartsWith(text));
    }

    static Vector2 ScreenPos(GUI.Item item)
    {
        // GUI rectangles measure y from the top and screen input from the bottom, so on a 600-high
        // screen a center at y 100 becomes 500.
        return new Vector2(item.rect.center.x, Screen.height - item.rect.center.y);
    }

    static void ClickGui(string text) { Host.Click(ScreenPos(Drawn("Button", text))); }

    static List<GUI.Item> LabelItems() { return Host.GuiDrawn.Where(i => i.kind == "Label").ToList(); }

    static List<string> Labels() { return LabelItems().Select(i => i.text).ToList(); }

    [Fact]
    public void EscTogglesOverlayAndShowButtonOpensIt()
    {
        StartLua(MainLua);
        DebugDraw dd = DebugDraw.Ins;
        Assert.False(dd.IsShowLog());
        Host.PressKey(KeyCode.Escape);
        Assert.True(dd.IsShowLog());
        // Opening turns both backgrounds on and passes false to the dirty timer; closing turns all
        // three off.
        Assert.Equal("Debug_OpenDebugBg(true) Debug_OpenDebugTopBg(true) Debug_OpenDirtyTimer(false)", Calls());

        Host.PressKey(KeyCode.Escape);
        Assert.False(dd.IsShowLog());
        Assert.Equal("Debug_OpenDebugBg(false) Debug_OpenDebugTopBg(false) Debug_OpenDirtyTimer(false)", Calls());

        ClickGui("Show|Esc");
        Assert.True(dd.IsShowLog());
        // The Show button opens the overlay without a dirty-timer call.
        Assert.Equal("Debug_OpenDebugBg(true) Debug_OpenDebugTopBg(true)", Calls());
    }

    [Fact]
    public void LogViewShowsMessagesFiltersOpensOnErrorAndCleans()
    {
        StartLua(MainLua);
        DebugDraw dd = DebugDraw.Ins;
        Debug.Log("apple pie");
        Debug.Log("banana split");
        Host.PressKey(KeyCode.Escape);
        Assert.Contains("[Log] apple pie", Labels());
        Assert.Contains("[Log] banana split", Labels());

        Host.MouseMove(ScreenPos(Drawn("TextField", "")));
        Host.TypeText("APPLE");
        Host.RunFrames(2);
        // Typed text is stored in the filter lowercased, and only matching messages stay in the
        // labels.
        Assert.Equal("apple", Drawn("TextField", "").text);
        Assert.Contains("[Log] apple pie", Labels());
        Assert.DoesNotContain("[Log] banana split", Labels());

        // The view stops following its end; an error brings it back, open on the Log view.
        ClickGui("关键字");
        ClickGui("停止滚动");
        Host.PressKey(KeyCode.Escape);
        Debug.LogError("bad apple");
        Assert.True(dd.IsShowLog());
        // The error reopens the Log view with auto-scroll on. Banana shows again, so the filter no
        // longer hides it, and the label after the error is its stack.
        Assert.Equal(DebugDraw.kBtn_DebugLog, dd.mCurrBtn);
        Assert.True(dd.mIsAutoScroll);
        Host.RunFrames(1);
        List<string> labels = Labels();
        int at = labels.IndexOf("[Error] bad apple");
        Assert.Contains("DebugDrawTests", labels[at + 1]);
        Assert.Contains("[Log] banana split", labels);

        ClickGui("不弹窗");
        Host.PressKey(KeyCode.Escape);
        Debug.LogError("worse apple");
        Host.RunFrames(1);
        // After "不弹窗" errors are still recorded but no longer open the overlay.
        Assert.False(dd.IsShowLog());
        Host.PressKey(KeyCode.Escape);
        Assert.Contains("[Error] worse apple", Labels());

        ClickGui("清除");
        Host.RunFrames(1);
        Assert.Single(Labels(), l => l.Length > 0);
        Assert.Contains("DebugLog", Labels()[0]);
    }

    [Fact]
    public void FontButtonsChangeSizeAndANewOverlayStartsWithIt()
    {
        GameMgr mgr = StartLua(MainLua);
        Host.PressKey(KeyCode.Escape);
        Assert.Equal(17, LabelItems()[0].style.fontSize);
        ClickGui("字体 ↑");
        ClickGui("字体 ↑");
        ClickGui("字体 ↓");
        // The size starts at 17; two steps up and one down give 18, which also sets the label
        // height and is saved for the next overlay.
        Assert.Equal(18, LabelItems()[0].style.fontSize);
        Assert.Equal(18, LabelItems()[0].rect.height);
        Assert.Equal(18, PlayerPrefs.GetInt("DebugCharSize"));

        Object.Destroy(DebugDraw.Ins);
        Host.RunFrames(1);
        mgr.gameObject.AddComponent<DebugDraw>();
        Host.PressKey(KeyCode.Escape);
        Assert.Equal(18, LabelItems()[0].style.fontSize);
    }

    [Fact]
    public void ExportWritesTheViewText()
    {
        StartLua(MainLua);
        Debug.Log("to export");
        Host.PressKey(KeyCode.Escape);
        string shown = string.Join("\n", Labels());
        ClickGui("导出");
        string file = Directory.GetFiles(Path.Combine(Persistent, "a_DebugDraw")).Single();
        // The file name is a timestamp followed by _DebugLog.lua, and the file content matches the
        // labels joined by newlines.
        Assert.Matches(@"^\d{8}_\d{6}_DebugLog\.lua$", Path.GetFileName(file));
        Assert.Equal(shown, File.ReadAllText(file));
        Assert.Contains("[Log] to export", shown);
        Assert.Contains(Logs, l => l.StartsWith("Log: 成功导出文件:") && l.EndsWith(Path.GetFileName(file)));
    }

    [Fact]
    public void HotkeysCallTheLuaFunctionsOfTheirButtons()
    {
        StartLua(MainLua);
        Host.KeyDown(KeyCode.LeftAlt);
        Host.PressKey(KeyCode.Alpha1);
        Host.PressKey(KeyCode.S);
        Host.PressKey(KeyCode.R);
        Host.KeyUp(KeyCode.LeftAlt);
        Host.RunFrames(1);
        // A button that is no action of the current view stops the Lua dirty timer.
        Assert.Equal("Debug_ExecLua(nil) Debug_Restart(nil) Debug_OpenDirtyTimer(false) Debug_Reloadlua(nil) Debug_OpenDirtyTimer(false)", Calls());

        // Plain keys act only while the overlay is open.
        Host.PressKey(KeyCode.L);
        Assert.Equal("", Calls());
        Host.PressKey(KeyCode.Escape);
        // Drops the calls made on opening, so only the five keys' calls stay in the record.
        Calls();
        new GameObject("Ear").AddComponent<AudioListener>();
        foreach (KeyCode key in new[] { KeyCode.L, KeyCode.R, KeyCode.Alpha2, KeyCode.Alpha5, KeyCode.Alpha1 })
            Host.PressKey(key);
        Assert.Equal("Debug_LuaGC(nil) Debug_AllGc(nil) Debug_OpenDirtyTimer(true) Debug_OpenDirtyTimer(false)", Calls());
        // The c# object button lists the objects with an AudioListener.
        Assert.Contains("Log: --- AudioListener, name: Ear, len: 1", Logs);
    }

    [Fact]
    public void RemoveDebugDestroysItAndLogsNoLongerReachIt()
    {
        GameMgr mgr = StartLua(MainLua);
        Debug.Log("before removal");
        Host.PressKey(KeyCode.Escape);
        DebugDraw dd = DebugDraw.Ins;
        Calls();
        ClickGui("移除调试");
        Assert.True(dd == null);
        Assert.Null(mgr.GetComponent<DebugDraw>());
        Assert.EndsWith("Debug_OpenDebugBg(false)", Calls());
        // Removing also saves IsReceiveLog as 0. Later messages no longer reach the log store, and
        // nothing is drawn.
        Assert.Equal(0, PlayerPrefs.GetInt("IsReceiveLog"));
        Debug.Log("after removal");
        Debug.LogError("error after removal");
        Host.RunFrames(1);
        string text = DebugLog.Ins.GetDataStr();
        Assert.Contains("before removal", text);
        Assert.DoesNotContain("after removal", text);
        Assert.Empty(Host.GuiDrawn);
    }

    [Fact]
    public void ErrorWhileOpeningOnAnErrorIsKeptWithoutOpeningAgain()
    {
        // No Lua debug functions: opening on an error logs an error of its own.
        StartLua("function Main() end");
        Debug.LogError("first");
        Assert.True(DebugDraw.Ins.IsShowLog());
        // Opening on an error calls a missing Lua hook, and that error is logged once, shown in
        // the view, and does not open the overlay again.
        Assert.Single(Logs, l => l.Contains("no lua function: Debug_OpenDirtyTimer"));
        Host.RunFrames(1);
        Assert.Contains("[Error] --- GameMgr, no lua function: Debug_OpenDirtyTimer", Labels());
    }
}
