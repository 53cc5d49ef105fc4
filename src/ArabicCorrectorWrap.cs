using System;
using LuaInterface;

/// <summary>
/// Registers the class ArabicCorrector for Lua, with no members bound.
/// </summary>
public class ArabicCorrectorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ArabicCorrector), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
