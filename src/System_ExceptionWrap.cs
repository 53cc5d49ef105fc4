using System;
using LuaInterface;

/// <summary>
/// Registers the class Exception for Lua, with no members bound.
/// </summary>
public class System_ExceptionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Exception), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
