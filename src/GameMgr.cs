using LuaInterface;
using UnityEngine;

/// <summary>
/// The class the engine starts: a MonoBehaviour on one GameObject of the first scene. It adds the
/// managers on its own GameObject, dependencies first, then starts Lua: lua/main.lua runs and its
/// global Main is called.
/// </summary>
public class GameMgr : MonoBehaviour
{
    private static GameMgr _instance;
    public static GameMgr Instance
    {
        get
        {
            return _instance;
        }
    }

    internal LuaState luaState;
    private bool mLuaClosed;

    private void Awake()
    {
        _instance = this;
        DontDestroyOnLoad(gameObject);
        LogUtil.D("--- GameMgr Awake");
        if (IsDesktop())
        {
            PcHelper.Init();
            PcHelper.SetupResolution();
        }

        gameObject.AddComponent<VersionHelper>();
        gameObject.AddComponent<TimerMgr>();
        gameObject.AddComponent<UpdateMgr>();
        gameObject.AddComponent<ResourceMgr>();
        gameObject.AddComponent<AudioMgr>();
        gameObject.AddComponent<ActionMgr>();
        gameObject.AddComponent<InputMgr>();
        gameObject.AddComponent<BuglyMgr>();
        AddPlatform();
        gameObject.AddComponent<DebugDraw>();

        StartLua();
    }

    private static bool IsDesktop()
    {
        switch (Application.platform)
        {
            case RuntimePlatform.WindowsPlayer:
            case RuntimePlatform.WindowsEditor:
            case RuntimePlatform.OSXPlayer:
            case RuntimePlatform.OSXEditor:
            case RuntimePlatform.LinuxPlayer:
            case RuntimePlatform.LinuxEditor:
                return true;
        }
        return false;
    }

    /// <summary>
    /// The platform layer Application.platform calls for: PlatformPc on desktop.
    /// </summary>
    private void AddPlatform()
    {
        switch (Application.platform)
        {
            case RuntimePlatform.IPhonePlayer:
                gameObject.AddComponent<PlatformIos>();
                break;
            case RuntimePlatform.Android:
                gameObject.AddComponent<PlatformAndroid>();
                break;
            default:
                gameObject.AddComponent<PlatformPc>();
                break;
        }
    }

    private void StartLua()
    {
        luaState = new LuaState();
        // Scripts, for require too, are lua/<name>.lua, with dots in the name as folders.
        luaState.loader = name => PcHelper.GetBytes("lua/" + name.Replace('.', '/') + ".lua");
        luaState.Start();
        LuaBinder.Bind(luaState);
        DelegateFactory.Init();
        try
        {
            luaState.DoFile("main");
        }
        catch (LuaException e)
        {
            LogUtil.E("--- GameMgr, lua/main.lua: {0}", e.Message);
            return;
        }
        CallLuaFunction("Main");
    }

    /// <summary>
    /// Calls a global Lua function with the arguments. A missing function or a Lua error is logged.
    /// </summary>
    public static void CallLuaFunction(string name, params object[] args)
    {
        // At exit, once OnDestroy has closed Lua, the other components' last calls are dropped.
        if ((object)_instance != null && _instance.mLuaClosed)
        {
            return;
        }
        if (_instance == null || _instance.luaState == null)
        {
            LogUtil.E("--- GameMgr, no lua state for: {0}", name);
            return;
        }
        LuaFunction func = _instance.luaState.GetFunction(name);
        if (func == null)
        {
            LogUtil.E("--- GameMgr, no lua function: {0}", name);
            return;
        }
        try
        {
            func.Call(args);
        }
        catch (LuaException e)
        {
            LogUtil.E("--- GameMgr, {0}: {1}", name, e.Message);
        }
        finally
        {
            func.Dispose();
        }
    }

    private void OnDestroy()
    {
        if (luaState != null)
        {
            luaState.Dispose();
            luaState = null;
            mLuaClosed = true;
        }
    }
}
