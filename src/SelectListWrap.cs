using System;
using LuaInterface;

/// <summary>
/// Registers the engine object SelectList for Lua, with no members bound.
/// </summary>
public class SelectListWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SelectList), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
