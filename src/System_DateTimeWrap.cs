using System;
using LuaInterface;

/// <summary>
/// Registers the class DateTime for Lua, with no members bound.
/// </summary>
public class System_DateTimeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.DateTime), typeof(System.ValueType));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
