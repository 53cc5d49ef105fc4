using System;
using LuaInterface;

/// <summary>
/// Registers the class Rect for Lua, with no members bound.
/// </summary>
public class UnityEngine_RectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Rect), typeof(System.ValueType));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
