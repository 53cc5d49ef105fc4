using System;
using LuaInterface;

/// <summary>
/// Registers the class ResumeDownHandler for Lua, with no members bound.
/// </summary>
public class ResumeDownHandlerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ResumeDownHandler), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
