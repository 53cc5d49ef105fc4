/*
 * Gives Lua the four CameraClearFlags values as fields that have getters but no setters. IntToEnum
 * turns a Lua number back into the enum.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds the CameraClearFlags enum: its values and IntToEnum.
/// </summary>
public class UnityEngine_CameraClearFlagsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.CameraClearFlags));
		// Each RegVar passes null as the setter, so Lua can read these names but no C# code is
		// registered to change them.
		L.RegVar("Skybox", new LuaCSFunction(UnityEngine_CameraClearFlagsWrap.get_Skybox), null);
		L.RegVar("SolidColor", new LuaCSFunction(UnityEngine_CameraClearFlagsWrap.get_SolidColor), null);
		L.RegVar("Depth", new LuaCSFunction(UnityEngine_CameraClearFlagsWrap.get_Depth), null);
		L.RegVar("Nothing", new LuaCSFunction(UnityEngine_CameraClearFlagsWrap.get_Nothing), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(UnityEngine_CameraClearFlagsWrap.IntToEnum));
		L.EndEnum();
	}

	/// <summary>
	/// Runs on each Lua read of the field and pushes the constant again; the returned 1 is the
	/// count of values left on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Skybox(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.CameraClearFlags.Skybox);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SolidColor(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.CameraClearFlags.SolidColor);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Depth(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.CameraClearFlags.Depth);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Nothing(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.CameraClearFlags.Nothing);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The double from lua_tonumber is truncated toward zero before the cast, so -0.7 gives 0,
		// and a number that matches no member is kept as it is, not rejected.
		UnityEngine.CameraClearFlags v = (UnityEngine.CameraClearFlags)((int)LuaDLL.lua_tonumber(L, 1));
		ToLua.Push(L, v);
		return 1;
	}
}
