using System;
using LuaInterface;

/// <summary>
/// Registers the engine object AnimValue for Lua, with no members bound.
/// </summary>
public class AnimValueWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AnimValue), typeof(AnimBase));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
