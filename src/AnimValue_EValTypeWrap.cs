using System;
using LuaInterface;

/// <summary>
/// Binds the EValType enum: its values and IntToEnum.
/// </summary>
public class AnimValue_EValTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(AnimValue.EValType));
		L.RegFunction("IntToEnum", new LuaCSFunction(AnimValue_EValTypeWrap.IntToEnum));
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		AnimValue.EValType v = (AnimValue.EValType)((int)LuaDLL.lua_tonumber(L, 1));
		ToLua.Push(L, v);
		return 1;
	}
}
