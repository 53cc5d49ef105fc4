using System;
using LuaInterface;

/// <summary>
/// Registers the class List_string for Lua, with no members bound.
/// </summary>
public class System_Collections_Generic_List_stringWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.List<string>), typeof(System.Object), "List_string");
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
