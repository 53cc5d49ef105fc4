using System;
using LuaInterface;

/// <summary>
/// Registers the engine object AnimFade for Lua, with no members bound.
/// </summary>
public class AnimFadeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AnimFade), typeof(AnimBase));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
