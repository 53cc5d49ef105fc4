using System;
using LuaInterface;

/// <summary>
/// Registers the engine object AnimValueVector4 for Lua, with no members bound.
/// </summary>
public class AnimValueVector4Wrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AnimValueVector4), typeof(AnimValue));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
