using System;
using LuaInterface;

/// <summary>
/// Registers the engine object Outline for Lua, with no members bound.
/// </summary>
public class UnityEngine_UI_OutlineWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.Outline), typeof(UnityEngine.UI.Shadow));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
