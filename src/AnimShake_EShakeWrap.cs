using System;
using LuaInterface;

/// <summary>
/// Binds the EShake enum: its values and IntToEnum.
/// </summary>
public class AnimShake_EShakeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(AnimShake.EShake));
		L.RegFunction("IntToEnum", new LuaCSFunction(AnimShake_EShakeWrap.IntToEnum));
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		AnimShake.EShake v = (AnimShake.EShake)((int)LuaDLL.lua_tonumber(L, 1));
		ToLua.Push(L, v);
		return 1;
	}
}
