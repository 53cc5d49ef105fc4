/*
 * Binds the ERectTransform enum for Lua; it declares no members, so IntToEnum is its only entry
 * point.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds the ERectTransform enum: its values and IntToEnum.
/// </summary>
public class AnimRectTransform_ERectTransformWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(AnimRectTransform.ERectTransform));
		L.RegFunction("IntToEnum", new LuaCSFunction(AnimRectTransform_ERectTransformWrap.IntToEnum));
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The cast truncates, so 2.9 gives 2, and since the enum has no names every value pushed
		// is unnamed.
		AnimRectTransform.ERectTransform v = (AnimRectTransform.ERectTransform)((int)LuaDLL.lua_tonumber(L, 1));
		ToLua.Push(L, v);
		return 1;
	}
}
