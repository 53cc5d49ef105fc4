using System;
using LuaInterface;

/// <summary>
/// Registers the engine object DebugLogRecv for Lua, with no members bound.
/// </summary>
public class DebugLogRecvWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DebugLogRecv), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
