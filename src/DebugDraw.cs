/*
 * Unity component that draws an in-game debug overlay with IMGUI and routes Unity log messages
 * into it. Awake publishes the static instance and registers the menu buttons. Each Update handles
 * hotkeys, rebuilds the text lines when the dirty flag is set, and turns mouse drags into vertical
 * scrolling. OnGUI draws either a single Show button or the full panel: a button grid, a search
 * field, a scroll view of the active DebugBase page's lines, and that page's own buttons. Any code
 * can call SetDirty, and UpdateMsgLogic clears the flag once the text is rebuilt. Many actions go
 * to Lua through CallLuaAdapter by function name.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using ICSharpCode.SharpZipLib.Zip;

using DLogType = UnityEngine.LogType;

public class DebugDraw : MonoBehaviour, IDragHandler
{
    /// <summary>
    /// Relative to Application.persistentDataPath. The trailing slash is needed because Export
    /// appends the file name directly to it.
    /// </summary>
    public string mDebugDir = "a_DebugDraw/";

    /// <summary>
    /// Button keys serve as dictionary keys and are compared in AfterClickButton and Hotkey. The
    /// text shown on a button is stored separately in CBtn.mName.
    /// </summary>
    public const string kBtn_Close = "kBtn_Close";
    public const string kBtn_ReciveLog = "kBtn_ReciveLog";
    public const string kBtn_ExecLua = "kBtn_ExecLua";
    public const string kBtn_PcHelper = "kBtn_PcHelper";
    public const string kBtn_AutoShowErr = "kBtn_AutoShowErr";
    public const string kBtn_DebugLog = "kBtn_DebugLog";
    public const string kBtn_CleanLog = "kBtn_CleanLog";
    public const string kBtn_LuaGc = "kBtn_LuaGc";
    public const string kBtn_LuaObj = "kBtn_LuaObj";
    public const string kBtn_CharUp = "kBtn_CharUp";
    public const string kBtn_CharDown = "kBtn_CharDown";
    public const string kBtn_FuncProfile = "kBtn_FuncProfile";
    public const string kBtn_AssetCount = "kBtn_AssetCount";
    public const string kBtn_Test= "kBtn_Test";
    public const string kBtn_Sdk = "kBtn_Sdk";
    public const string kBtn_CSharpGc = "kBtn_CSharpGc";
    public const string kBtn_FullGc = "kBtn_FullGc";
    public const string kBtn_UnloadAb = "kBtn_UnloadAb";
    public const string kBtn_SceneObject = "kBtn_SceneObject";
    public const string kBtn_Other= "kBtn_Other";
    public const string kBtn_Swallow = "kBtn_Swallow";
    public const string kBtn_SceneStop = "kBtn_SceneStop";
    public const string kBtn_Export = "kBtn_Export";
    public const string kBtn_DumpLua = "kBtn_DumpLua";
    public const string kBtn_Sdktool = "kBtn_Sdktool";
    public const string kBtn_Restart = "kBtn_Restart";
    public const string kBtn_ReloadLua = "kBtn_ReloadLua";
    public const string kBtn_DeleteDebug = "kBtn_DeleteDebug";

    /// <summary>
    /// PlayerPrefs keys, so the log-receiving flag and the font size persist between runs.
    /// </summary>
    private const string PrefKey_IsRecvLog = "IsReceiveLog";
    private const string PrefKey_CharSize = "DebugCharSize";

    /// <summary>
    /// Set in Awake. The static Ins and the IsShow* helpers read it, so those helpers need an awake
    /// instance.
    /// </summary>
    private static DebugDraw instance;

    private bool mIsAutoShowErr = true;
    private bool mIsShowLog = false;
    private bool mIsShowBg = true;
    private bool mIsSceneStop = false;
    private bool mIsStopLog = false;
    private bool mIsSwallow = true;
    /// <summary>
    /// Guard that is set while HandleLog opens the panel for an error.
    /// </summary>
    private bool mIsOpeningErr = false;
    public ELogType mCurrLogType = ELogType.DebugLog;
    public string mCurrBtn = "";
    private string mSearchStr = "";
    /// <summary>
    /// Starts true, so the first frame with the panel open builds the text.
    /// </summary>
    private bool mIsDirty = true;
    public Color mBgColor = Color.black;
    public Vector2 mScrollPos = Vector2.zero;
    public bool mIsAutoScroll = true;

    private bool mIsPressMouse = false;

    private float mCurrX = 0;
    private float mCurrY = 0;
    /// <summary>
    /// Static so that DebugBase.Init can copy the same button size.
    /// </summary>
    public static float mBtnW;
    public static float mBtnH;
    private float mMsgXOffset = 20;
    /// <summary>
    /// Serves as both the font size and the line height, and is persisted through SetCharSize.
    /// </summary>
    private float mCharH = 17;
    /// <summary>
    /// Height of the scroll view content, recomputed from the line count in UpdateMsgLogic.
    /// </summary>
    private float mMsgHeight = 0;

    private Dictionary<string, CBtn> mBtnDict = new Dictionary<string, CBtn>();
    /// <summary>
    /// Current page text split into lines. DrawMsg draws one label per entry.
    /// </summary>
    private List<string> mAllStr = new List<string>(3000);

    private GUIStyle mNormalStyle;
    private Texture2D mBgTex;

    /// <summary>
    /// Active page. It is null until a view button is clicked; Show clicks the Log button in that
    /// case.
    /// </summary>
    private DebugBase mCurrDebug = null;

    public static DebugDraw Ins
    {
        get { return instance; }
    }

    void Awake()
    {
        instance = this;
        Init();
    }

    /// <summary>
    /// Every Lua call passes through here. The names must match functions on the Lua side.
    /// </summary>
    public static void CallLuaAdapter(string func, params object[] args)
    {
        GameMgr.CallLuaFunction(func, args);
    }

    private void Init()
    {
        _pointerEventData = new PointerEventData(FindObjectOfType<EventSystem>());
        // Integer division is done before the float conversion. Example: 1920x1080 gives a 320x54
        // button, so six buttons fit per row.
        mBtnW = Screen.width / 6;
        mBtnH = Screen.height / 20;
        mMsgXOffset = mBtnW;
        InitBg();
        InitStyle();
        // Subscribes to Unity logs on every start and stores 1 in the pref, whatever value was
        // saved before.
        ReceivedLog(true);
        RegisterButton(kBtn_Close, "关闭", "Esc", (key) =>
        {
            mIsShowLog = false;
            CallLuaAdapter("Debug_OpenDebugBg", false);
            CallLuaAdapter("Debug_OpenDebugTopBg", false);
        });
        // Destroys only this component. OnDestroy then unsubscribes from logs and closes the Lua
        // background.
        RegisterButton(kBtn_DeleteDebug, "移除调试", "", (key) =>
        {
            GameObject.Destroy(this);
        });

        RegisterButton(kBtn_ReciveLog, "是否接收Log", "", (key) =>
        {
            ReceivedLog(!IsReceivedLog());
        });
        // There is no upper bound. The new size is saved, and the dirty flag makes UpdateMsgLogic
        // recompute mMsgHeight with the new line height.
        RegisterButton(kBtn_CharUp, "字体 ↑", "+", (key) =>
        {
            mCharH++;
            SetCharSize(mCharH);
            SetDirty();
        });
        RegisterButton(kBtn_CharDown, "字体 ↓", "-", (key) =>
        {
            // At least one pixel, so lines never overlap or vanish.
            mCharH = Mathf.Max(1, mCharH - 1);
            SetCharSize(mCharH);
            SetDirty();
        });
        RegisterButton(kBtn_ExecLua, "执行lua", "1", (key) =>
        {
            CallLuaAdapter("Debug_ExecLua");
        });
        // The label swaps together with the flag that decides whether errors open the panel on
        // their own.
        RegisterButton(kBtn_AutoShowErr, "不弹窗", "", (key) =>
        {
            mIsAutoShowErr = !mIsAutoShowErr;
            if (mIsAutoShowErr)
                ChangeBtnName(kBtn_AutoShowErr, "不弹窗");
            else
                ChangeBtnName(kBtn_AutoShowErr, "弹窗");
        });

        RegisterButton(kBtn_CleanLog, "清除", "Q", (key) =>
        {
            if (mCurrDebug != null)
            {
                mCurrDebug.Clean();
                SetDirty();
            }
        });
        RegisterButton(kBtn_LuaGc, "Lua GC", "L", (key) =>
        {
            CallLuaAdapter("Debug_LuaGC");
        });
        RegisterButton(kBtn_SceneStop, "场景暂停", "P", (key) =>
        {
            mIsSceneStop = !mIsSceneStop;
            if (mIsSceneStop)
                ChangeBtnName(kBtn_SceneStop, "场景继续");
            else
                ChangeBtnName(kBtn_SceneStop, "场景暂停");
        });
        // The toggled flag is passed to the Lua background call, the same value Show passes when
        // the panel opens.
        RegisterButton(kBtn_Swallow, "穿透", "", (key) =>
        {
            mIsSwallow = !mIsSwallow;
            if (mIsSwallow)
                ChangeBtnName(kBtn_Swallow, "穿透");
            else
                ChangeBtnName(kBtn_Swallow, "不穿透");

            CallLuaAdapter("Debug_OpenDebugBg", mIsSwallow);
        });
        RegisterButton(kBtn_Export, "导出", "O", (key) =>
        {
            string fileName = "";
            if (mCurrDebug != null)
            {
                fileName = mCurrDebug.Export();
                Debug.LogFormat("成功导出文件:" + fileName);
            }
        });

        // GetTotalMemory(true) also waits for a collection before it reports, so the second figure
        // comes after collecting.
        RegisterButton(kBtn_CSharpGc, "C# GC", "C", (key) =>
        {
            Debug.LogFormat("Memory used before collection:       {0:N0}", GC.GetTotalMemory(false));
            GC.Collect();
            Debug.LogFormat("Memory used after full collection:   {0:N0}", GC.GetTotalMemory(true));
        });
        RegisterButton(kBtn_FullGc, "全面gc", "", (key) =>
        {
            CallLuaAdapter("Debug_AllGc");
        });
        RegisterButton(kBtn_UnloadAb, "卸载AB", "U", (key) =>
        {
            Debug.LogFormat("--- 卸载AB");
            Resources.UnloadUnusedAssets();
        });
        RegisterButton(kBtn_Restart, "重载 游戏", "S", (key) =>
        {
            CallLuaAdapter("Debug_Restart");
        });
        RegisterButton(kBtn_ReloadLua, "重载 lua", "R", (key) =>
        {
            CallLuaAdapter("Debug_Reloadlua");
        });

        // The view buttons swap mCurrDebug and mCurrLogType. The log type decides auto-scrolling
        // and the static IsShow* answers. Clearing the search makes the new page start unfiltered.
        RegisterButton(kBtn_DebugLog, "Log", "1", (key) =>
        {
            mCurrLogType = ELogType.DebugLog;
            mCurrDebug = DebugLog.Ins;
            SetSearchStr("");
        });
        // The Lua and asset pages start the Lua dirty timer. AfterClickButton leaves it running
        // for these keys and stops it for the other view keys.
        RegisterButton(kBtn_LuaObj, "Lua对象", "2", (key) =>
        {
            CallLuaAdapter("Debug_OpenDirtyTimer", true);
            mCurrDebug = DebugLuaObj.Ins;
            mCurrLogType = ELogType.LuaObjCount;
            SetSearchStr("");
        });
        RegisterButton(kBtn_AssetCount, "资源统计", "4", (key) =>
        {
            CallLuaAdapter("Debug_OpenDirtyTimer", true);
            mCurrLogType = ELogType.AssetCount;
            mCurrDebug = DebugAsset.Ins;
            SetSearchStr("");
        });
        // Does not switch the page. It logs each GameObject that carries an AudioListener and the
        // number of listeners it has.
        RegisterButton(kBtn_SceneObject, "c#对象", "5", (key) =>
        {
            var sceneobj = UnityEngine.Object.FindObjectsOfType(typeof(GameObject)) as GameObject[];
            for (int i = 0; i < sceneobj.Length; i++)
            {
                GameObject go = sceneobj[i];
                AudioListener[] audio_listeners = go.GetComponents<AudioListener>();
                if (audio_listeners != null && audio_listeners.Length > 0)
                {
                    Debug.LogFormat("--- AudioListener, name: {0}, len: {1}", go.name, audio_listeners.Length);
                }
            }
        });
        // Unlike the other view buttons, this one keeps the current search text.
        RegisterButton(kBtn_Other, "其他", "6", (key) =>
        {
            mCurrDebug = DebugOther.Ins;
            mCurrLogType = ELogType.Other;
        });
    }

    /// <summary>
    /// An unregistered key, for example one used in Hotkey with no button in Init, does nothing
    /// here.
    /// </summary>
    public void ClickButton(string clickBtn)
    {
        CBtn btn = null;
        if (mBtnDict.TryGetValue(clickBtn, out btn))
        {
            btn.mCallback(clickBtn);
            AfterClickButton(clickBtn);
        }
    }

    private void ChangeBtnName(string key, string name)
    {
        CBtn cb = null;
        if (mBtnDict.TryGetValue(key, out cb))
        {
            cb.mName = name;
        }
    }

    /// <summary>
    /// Action buttons in the first list return early and leave the highlighted button unchanged.
    /// Any other key becomes mCurrBtn. Example: clicking Close highlights Close and stops the Lua
    /// dirty timer.
    /// </summary>
    private void AfterClickButton(string clickBtn)
    {
        if (clickBtn == kBtn_Export || clickBtn == kBtn_LuaGc || clickBtn == kBtn_CleanLog
            || clickBtn == kBtn_Swallow || clickBtn == kBtn_CharUp || clickBtn == kBtn_CharDown
            || clickBtn == kBtn_CSharpGc || clickBtn == kBtn_SceneStop
            || clickBtn == kBtn_FullGc || clickBtn == kBtn_ExecLua || clickBtn == kBtn_AutoShowErr
            || clickBtn == kBtn_UnloadAb
            )
        {
            return;
        }

        if (clickBtn != kBtn_AssetCount && clickBtn != kBtn_LuaObj
            && clickBtn != kBtn_SceneObject && clickBtn != kBtn_FuncProfile
            && clickBtn != kBtn_Test )
        {
            CallLuaAdapter("Debug_OpenDirtyTimer", false);
        }

        mCurrBtn = clickBtn;
    }

    public void SetSearchStr(string str)
    {
        mSearchStr = str;
        SetDirty();
    }

    public bool ToggleLog()
    {
        mIsStopLog = !mIsStopLog;
        return mIsStopLog;
    }

    /// <summary>
    /// Builds persistentDataPath/a_DebugDraw/ and creates the folder on first use, so Export can
    /// write into it at once.
    /// </summary>
    public string GetDebugDir()
    {
        string dir = string.Format("{0}/{1}", Application.persistentDataPath, mDebugDir);
        if (!Directory.Exists(dir))
        {
            Directory.CreateDirectory(dir);
        }
        return dir;
    }

    private void InitBg()
    {
        mBgTex = (Texture2D)Resources.Load("Textures/debug_bg", typeof(Texture2D));
        mBgColor = new Color(0, 0, 0, 0.7f);
    }

    /// <summary>
    /// The font size set here is replaced right away by InitCharSize with the saved value.
    /// </summary>
    private void InitStyle()
    {
        mNormalStyle = new GUIStyle();
        mNormalStyle.normal.background = null;    //这是设置背景填充的
        mNormalStyle.normal.textColor = new Color(1, 1, 1);   //设置字体颜色的
        mNormalStyle.fontSize = (int)mCharH;       //当然，这是字体大小
        InitCharSize();
    }

    private void InitCharSize()
    {
        // GetInt returns 0 when nothing is saved, so the default of 17 stays.
        int savedCharH = PlayerPrefs.GetInt(PrefKey_CharSize);
        mCharH = savedCharH > 0 ? savedCharH : mCharH;
        SetCharSize(mCharH);
    }

    private void SetCharSize(float size)
    {
        mNormalStyle.fontSize = (int)size;
        PlayerPrefs.SetInt(PrefKey_CharSize, (int)size);
    }

    /// <summary>
    /// Each button gets RightWindows as its hotkey, and hotkeyName is only label text. The real key
    /// handling is done in Hotkey. A duplicate key is logged and the first registration is kept.
    /// </summary>
    private void RegisterButton(string key, string displayName, string hotkeyName, Action<string> callback)
    {
        if (!mBtnDict.ContainsKey(key))
        {
            CBtn btn = new CBtn(key, displayName, callback, KeyCode.RightWindows);
            btn.mHotkeyName = hotkeyName;
            mBtnDict.Add(key, btn);
        }
        else
        {
            Debug.LogErrorFormat("RegisterButton, same button name:{0}", key);
        }
    }

    public void SetDirty()
    {
        mIsDirty = true;
    }

    /// <summary>
    /// While hidden or with no page, the flag stays set, so the rebuild happens on the first frame
    /// the panel is shown. The page receives the search text before it builds its string.
    /// </summary>
    private void UpdateMsgLogic()
    {
        if (!mIsDirty || !mIsShowLog || mCurrDebug == null)
            return;

        mCurrDebug.SetSearchStr(mSearchStr);
        string allstr = mCurrDebug.GetDataStr();

        mAllStr.Clear();
        mAllStr.AddRange(allstr.Split('\n'));
        // Five extra lines give room below the text. Example: 100 lines at mCharH 17 gives
        // (100+5)*17 = 1785.
        int showNum = mAllStr.Count + 5;
        mMsgHeight = mCharH * showNum;

        // Only the log page follows new output to the bottom.
        if (mCurrLogType == ELogType.DebugLog)
        {
            UpdateSVToBottom();
        }
        mIsDirty = false;
    }

    /// <summary>
    /// The scroll offset becomes the content height minus the visible height. The visible area
    /// starts two button rows below mCurrY from the last OnGUI. Example: height 1080, mCurrY 162,
    /// mBtnH 54 leaves 810 visible, so 1785 content gives an offset of 975.
    /// </summary>
    private void UpdateSVToBottom()
    {
        if (!mIsAutoScroll)
            return;
        float height = mCurrY + mBtnH * 2;
        mScrollPos.y = mMsgHeight - (Screen.height - height);
    }

    /// <summary>
    /// Buttons fill rows left to right and wrap when the next one would pass the screen width.
    /// mCurrX and mCurrY end at the last button, and the search row and the page's buttons are
    /// placed from there. The highlighted button gets a leading asterisk, and each label is
    /// "name|hotkey".
    /// </summary>
    private void DrawButtons()
    {
        foreach (var kv in mBtnDict)
        {
            if (mCurrX + mBtnW > Screen.width)
            {
                mCurrX = 0;
                mCurrY += mBtnH;
            }

            if (kv.Key == mCurrBtn)
            {
                if (GUI.Button(new Rect(mCurrX, mCurrY, mBtnW, mBtnH), String.Format("*{0}|{1}", kv.Value.mName, kv.Value.mHotkeyName)))
                {
                    kv.Value.mCallback(kv.Key);
                    AfterClickButton(kv.Key);
                }
            }
            else
            {
                if (GUI.Button(new Rect(mCurrX, mCurrY, mBtnW, mBtnH),
                    String.Format("{0}|{1}", kv.Value.mName, kv.Value.mHotkeyName)))
                {
                    kv.Value.mCallback(kv.Key);
                    AfterClickButton(kv.Key);
                }
            }
            mCurrX += mBtnW;
        }
    }

    private void DrawSearch()
    {
        // Clicking the label button clears the filter, and only marks dirty when there was text.
        if (GUI.Button(new Rect(0, mCurrY + mBtnH, mBtnW, mBtnH), "关键字 :"))
        {
            if (mSearchStr.Length > 0)
            {
                mSearchStr = "";
                SetDirty();
            }
        }
        string search_str = GUI.TextField(new Rect(mBtnW, mCurrY + mBtnH, mBtnW * 2, mBtnH), mSearchStr);
        if (search_str != mSearchStr)
        {
            // The stored filter is lowercased, so pages always receive lowercase text and the
            // field shows the lowercased value on the next frame.
            mSearchStr = search_str.ToLower();
            SetDirty();
        }
    }

    private void DrawToTop()
    {
        // ToTop and the auto-scroll toggle are stacked in the bottom-right corner with a 15 px
        // margin.
        if (GUI.Button(new Rect(Screen.width - mBtnW - 15, Screen.height - 1 * mBtnH - 15, mBtnW, mBtnH), "ToTop"))
        {
            mScrollPos.y = 0;
        }
    }

    private void DrawAutoScroll()
    {
        string str = mIsAutoScroll ? "停止滚动" : "自动滚动";
        if (GUI.Button(new Rect(Screen.width - mBtnW - 15, Screen.height - 2 * mBtnH - 15, mBtnW, mBtnH), str))
        {
            mIsAutoScroll = !mIsAutoScroll;
        }
    }

    private void DrawBackground()
    {
        if (mIsShowBg)
        {
            // The texture is tinted with the 0.7-alpha colour, and the old colour is put back so
            // that later controls are not tinted.
            Color old_col = GUI.color;
            GUI.color = mBgColor;
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), mBgTex, ScaleMode.StretchToFill);
            GUI.color = old_col;
        }
    }

    private void DrawScrollView()
    {
        // The view starts below the button grid and the search row. The content is three screen
        // widths wide, so long lines can scroll sideways.
        float old_height = mCurrY + mBtnH * 2;
        mScrollPos = GUI.BeginScrollView(
            new Rect(0, old_height, Screen.width, Screen.height - old_height),
            mScrollPos,
            new Rect(0, 0, Screen.width * 3, mMsgHeight)
           );

        DrawMsg();
        GUI.EndScrollView();
    }

    private void DrawMsg()
    {
        // Draws every line each frame at i*mCharH. Labels are twice the screen width, shifted
        // right by mMsgXOffset.
        for (int i = 0; i < mAllStr.Count; i++)
        {
            GUI.Label(new Rect(mMsgXOffset, i * mCharH, Screen.width * 2 + mMsgXOffset, mCharH), mAllStr[i], mNormalStyle);
        }

    }

    IEnumerator MyReleaseAsset()
    {
        ClickButton(kBtn_LuaGc);
        Resources.UnloadUnusedAssets();
        yield return new WaitForSeconds(0.1f);
        GC.Collect();
        GC.Collect();
    }

    bool isPressAlt = false;
    private void Hotkey()
    {
        if (Input.GetKeyDown(KeyCode.LeftAlt))
        {
            isPressAlt = true;
        }
        if (Input.GetKeyUp(KeyCode.LeftAlt))
        {
            isPressAlt = false;
        }
        if (isPressAlt)
        {
            // While Alt is held the plain-key actions further down do not run, so Alt+R only
            // reloads Lua.
            if (Input.GetKeyDown(KeyCode.Alpha1))
                ClickButton(kBtn_ExecLua);
            else if (Input.GetKeyDown(KeyCode.S))
                ClickButton(kBtn_Restart);
            else if (Input.GetKeyDown(KeyCode.R))
                ClickButton(kBtn_ReloadLua);
        }

        // Escape toggles the panel through the same paths as the Close and Show buttons.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (mIsShowLog)
                ClickButton(kBtn_Close);
            else
                Show();
        }

        // The remaining hotkeys work only while the panel is open and Alt is up, so plain R runs
        // the full GC while Alt+R reloads Lua.
        if (!mIsShowLog || isPressAlt)
            return;

        if (Input.GetKeyDown(KeyCode.Alpha1))
            ClickButton(kBtn_DebugLog);
        else if (Input.GetKeyDown(KeyCode.Alpha2))
            ClickButton(kBtn_LuaObj);
        else if (Input.GetKeyDown(KeyCode.Alpha3))
            ClickButton(kBtn_FuncProfile);
        else if (Input.GetKeyDown(KeyCode.Alpha4))
            ClickButton(kBtn_AssetCount);
        else if (Input.GetKeyDown(KeyCode.Alpha5))
            ClickButton(kBtn_SceneObject);
        else if (Input.GetKeyDown(KeyCode.Equals))
            ClickButton(kBtn_CharUp);
        else if (Input.GetKeyDown(KeyCode.Minus))
            ClickButton(kBtn_CharDown);
        else if (Input.GetKeyDown(KeyCode.R))
            ClickButton(kBtn_FullGc);
        else if (Input.GetKeyDown(KeyCode.C))
            ClickButton(kBtn_CSharpGc);
        else if (Input.GetKeyDown(KeyCode.L))
            ClickButton(kBtn_LuaGc);
        else if (Input.GetKeyDown(KeyCode.O))
            ClickButton(kBtn_Export);
        else if (Input.GetKeyDown(KeyCode.P))
            ClickButton(kBtn_SceneStop);
        else if (Input.GetKeyDown(KeyCode.Q))
            ClickButton(kBtn_CleanLog);
        else if (Input.GetKeyDown(KeyCode.U))
            ClickButton(kBtn_UnloadAb);

        // Arrow keys move the scroll by 20 px for each frame they are held.
        if (Input.GetKey(KeyCode.UpArrow))
            mScrollPos.y -= 20;
        else if (Input.GetKey(KeyCode.DownArrow))
            mScrollPos.y += 20;

        if (Input.GetKey(KeyCode.LeftArrow))
            mScrollPos.x -= 20;
        else if (Input.GetKey(KeyCode.RightArrow))
            mScrollPos.x += 20;
    }

    void Update()
    {
        // Hotkey runs first, so a panel opened with Escape gets its text rebuilt in the same
        // frame.
        Hotkey();
        if (mIsShowLog)
        {
            UpdateMsgLogic();

            // A new press only arms the drag. Movement is measured from the following frame.
            if (Input.GetMouseButtonDown(0))
            {
                mIsPressMouse = true;
                return;
            }

            if (Input.GetMouseButtonUp(0))
            {
                mIsPressMouse = false;
                // A zero position marks "no previous sample", and a zero delta drops the last one,
                // so the first frame of a drag produces no jump.
                _pointerEventData.position = Vector2.zero;
                _pointerEventData.delta = Vector2.zero;
                return;
            }

            // Screen y grows upward and the scroll offset grows downward, so adding delta.y makes
            // the content follow the pointer.
            if (Input.GetMouseButton(0) && mIsPressMouse)
            {
                // Delta is kept from the previous frame when the position was reset; a stationary
                // finger gives a zero delta and no scroll.
                if (_pointerEventData.position != Vector2.zero)
                {
                    _pointerEventData.delta = (Vector2)Input.mousePosition - _pointerEventData.position;
                }
                _pointerEventData.position = Input.mousePosition;
                if (_pointerEventData.delta != Vector2.zero)
                {
                    OnDrag(_pointerEventData);
                }
            }
        }
    }

    private PointerEventData _pointerEventData;
    /// <summary>
    /// Only the vertical part of the drag is used.
    /// </summary>
    public void OnDrag(PointerEventData eventData)
    {
        var deltaMove = eventData.delta;
        mScrollPos.y += deltaMove.y;
    }
    /// <summary>
    /// When no page exists yet, the Log page is chosen. The Lua dirty timer is started again for
    /// the pages that use it.
    /// </summary>
    private void Show()
    {
        mIsShowLog = true;
        CallLuaAdapter("Debug_OpenDebugBg", mIsSwallow);
        CallLuaAdapter("Debug_OpenDebugTopBg", true);
        if (mCurrDebug == null)
            ClickButton(kBtn_DebugLog);
        if(mCurrLogType != ELogType.DebugLog)
            CallLuaAdapter("Debug_OpenDirtyTimer", true);
    }

    /// <summary>
    /// Positions are reset on every call because OnGUI runs for several events per frame. The draw
    /// order matters: DrawButtons moves mCurrY, which the search row and the scroll view use, and
    /// the page's own buttons are drawn last, on top.
    /// </summary>
    void OnGUI()
    {
        mCurrX = 0;
        mCurrY = 0;
        if (!mIsShowLog)
        {
            if (GUI.Button(new Rect(mCurrX, mCurrY, mBtnW, mBtnH), "Show|Esc"))
                Show();
        }
        else
        {
            DrawBackground();
            DrawButtons();
            DrawSearch();
            DrawScrollView();
            DrawToTop();
            DrawAutoScroll();
            if (mCurrDebug != null)
                mCurrDebug.MyOnGUI(mCurrX, mCurrY);
        }


    }

    public void SetLuaFuncMsg(string funcName, float dtTime, float dtSize, int priority)
    {
    }

    public void CleanLuaObjMsg()
    {
    }

    /// <summary>
    /// These read the static instance, so calling them before any Awake throws.
    /// </summary>
    public static bool IsShowLuaObjectCounter()
    {
        return instance.mCurrLogType == ELogType.LuaObjCount;
    }

    public static bool IsShowLuaPerfTime()
    {
        return instance.mCurrLogType == ELogType.LuaPerfTime;
    }

    public static bool IsShowLuaDebugLog()
    {
        return IsShowLuaObjectCounter() || IsShowLuaPerfTime();
    }

    public bool IsSceneStop()
    {
        return mIsSceneStop;
    }

    private void HandleLog(string condition, string stackTrace, DLogType type)
    {
        // ToggleLog's stop flag drops messages completely; even DebugLog does not store them.
        if (mIsStopLog)
            return;

        DebugLog.Ins.HandleLog(condition, stackTrace, type);

        // An error logged while opening (a failing Lua call) is kept but does not open it again.
        if (type == DLogType.Error && mIsAutoShowErr && !mIsOpeningErr)
        {
            mIsOpeningErr = true;
            mIsShowLog = true;
            ClickButton(kBtn_DebugLog);
            DebugLog.Ins.ShowError();
            mIsOpeningErr = false;
        }

        // Other pages do not depend on new logs, so only the log page is marked dirty.
        if (mCurrLogType == ELogType.DebugLog)
            SetDirty();
    }

    private bool IsReceivedLog()
    {
        // Only a stored 1 means on. A missing key reads as 0, which means off.
        int value = PlayerPrefs.GetInt(PrefKey_IsRecvLog);
        if (value != 1)
            return false;
        return true;
    }

    public bool IsShowLog()
    {
        return mIsShowLog;
    }

    /// <summary>
    /// Stores the choice and adds or removes HandleLog on Unity's log event.
    /// </summary>
    private void ReceivedLog(bool isRecv)
    {
        if (isRecv)
        {
            PlayerPrefs.SetInt(PrefKey_IsRecvLog, 1);
            Application.logMessageReceived += HandleLog;
        }
        else
        {
            PlayerPrefs.SetInt(PrefKey_IsRecvLog, 0);
            Application.logMessageReceived -= HandleLog;
        }
    }

    void OnDisable()
    {
        Application.logMessageReceived -= HandleLog;
    }

    void OnDestroy()
    {
        // Stores "off" and unsubscribes, then closes the Lua background that the panel may have
        // opened.
        ReceivedLog(false);
        CallLuaAdapter("Debug_OpenDebugBg", false);
    }
}

/// <summary>
/// One overlay button: its key, its display name and its click callback. The hotkey fields are
/// shown as label text, and IsKeyDown tests mHotkey with Input.GetKeyDown.
/// </summary>
internal class CBtn
{
    public string mKey;
    public string mName;
    public Action<string> mCallback;
    public string mHotkeyName = "";   // 快捷键的显示文本
    public KeyCode mHotkey = KeyCode.RightWindows;  // 快捷键
    public bool mIsNeeShow = true;

    public CBtn(string key, string name, Action<string> callback,
        KeyCode hotkey = KeyCode.RightWindows, bool isNeeShow = true)
    {
        mKey = key;
        mName = name;
        mCallback = callback;
        mHotkey = hotkey;
        mIsNeeShow = isNeeShow;
    }

    public bool IsKeyDown()
    {
        return Input.GetKeyDown(mHotkey);
    }
}
