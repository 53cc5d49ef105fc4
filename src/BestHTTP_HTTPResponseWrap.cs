using System;
using LuaInterface;

/// <summary>
/// Registers the class HTTPResponse for Lua, with no members bound.
/// </summary>
public class BestHTTP_HTTPResponseWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BestHTTP.HTTPResponse), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
