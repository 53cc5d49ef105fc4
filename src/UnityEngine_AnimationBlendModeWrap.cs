/*
 * Gives Lua the two AnimationBlendMode values, Blend and Additive, as read-only fields. Each has a
 * getter that pushes its constant and reports one result, and IntToEnum turns a number back into
 * the enum.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds the AnimationBlendMode enum: its values and IntToEnum.
/// </summary>
public class UnityEngine_AnimationBlendModeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.AnimationBlendMode));
		L.RegVar("Blend", new LuaCSFunction(UnityEngine_AnimationBlendModeWrap.get_Blend), null);
		L.RegVar("Additive", new LuaCSFunction(UnityEngine_AnimationBlendModeWrap.get_Additive), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(UnityEngine_AnimationBlendModeWrap.IntToEnum));
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Blend(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.AnimationBlendMode.Blend);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Additive(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.AnimationBlendMode.Additive);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber reads a non-number as 0, and the cast neither rounds nor checks range: 1.8
		// becomes 1, and a number that matches no member still passes through.
		UnityEngine.AnimationBlendMode v = (UnityEngine.AnimationBlendMode)((int)LuaDLL.lua_tonumber(L, 1));
		ToLua.Push(L, v);
		return 1;
	}
}
