using System;
using LuaInterface;

/// <summary>
/// Registers the class LuaHelper for Lua, with no members bound.
/// </summary>
public class LuaHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LuaHelper), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
