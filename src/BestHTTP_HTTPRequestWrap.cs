using System;
using LuaInterface;

/// <summary>
/// Registers the class HTTPRequest for Lua, with no members bound.
/// </summary>
public class BestHTTP_HTTPRequestWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BestHTTP.HTTPRequest), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
