using System;
using LuaInterface;

/// <summary>
/// Registers the class MultiDownObj for Lua, with no members bound.
/// </summary>
public class MultiDownObjWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MultiDownObj), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
