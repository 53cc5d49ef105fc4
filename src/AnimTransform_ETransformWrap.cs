/*
 * Binds the ETransform enum, which declares no members, with IntToEnum as its only function.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds the ETransform enum: its values and IntToEnum.
/// </summary>
public class AnimTransform_ETransformWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(AnimTransform.ETransform));
		L.RegFunction("IntToEnum", new LuaCSFunction(AnimTransform_ETransformWrap.IntToEnum));
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives 0 for a non-number and the cast truncates, so 3.5 becomes 3.
		AnimTransform.ETransform v = (AnimTransform.ETransform)((int)LuaDLL.lua_tonumber(L, 1));
		ToLua.Push(L, v);
		return 1;
	}
}
