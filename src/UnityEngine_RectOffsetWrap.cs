using System;
using LuaInterface;

/// <summary>
/// Registers the class RectOffset for Lua, with no members bound.
/// </summary>
public class UnityEngine_RectOffsetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.RectOffset), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
