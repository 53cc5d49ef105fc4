using System;
using LuaInterface;

/// <summary>
/// Registers the class RaycastResult for Lua, with no members bound.
/// </summary>
public class UnityEngine_EventSystems_RaycastResultWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.EventSystems.RaycastResult), typeof(System.ValueType));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
