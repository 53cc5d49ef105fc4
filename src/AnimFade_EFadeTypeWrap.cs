using System;
using LuaInterface;

/// <summary>
/// Binds the EFadeType enum: its values and IntToEnum.
/// </summary>
public class AnimFade_EFadeTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(AnimFade.EFadeType));
		L.RegFunction("IntToEnum", new LuaCSFunction(AnimFade_EFadeTypeWrap.IntToEnum));
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		AnimFade.EFadeType v = (AnimFade.EFadeType)((int)LuaDLL.lua_tonumber(L, 1));
		ToLua.Push(L, v);
		return 1;
	}
}
