using System;
using LuaInterface;

/// <summary>
/// Registers the class CsFeature for Lua, with no members bound.
/// </summary>
public class CsFeatureWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CsFeature), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
