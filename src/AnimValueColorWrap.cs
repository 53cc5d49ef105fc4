using System;
using LuaInterface;

/// <summary>
/// Registers the engine object AnimValueColor for Lua, with no members bound.
/// </summary>
public class AnimValueColorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AnimValueColor), typeof(AnimValue));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
