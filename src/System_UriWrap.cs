using System;
using LuaInterface;

/// <summary>
/// Registers the class Uri for Lua, with no members bound.
/// </summary>
public class System_UriWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Uri), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
