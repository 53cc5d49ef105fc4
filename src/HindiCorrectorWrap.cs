using System;
using LuaInterface;

/// <summary>
/// Registers the class HindiCorrector for Lua, with no members bound.
/// </summary>
public class HindiCorrectorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(HindiCorrector), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
