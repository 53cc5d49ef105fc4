using System;
using LuaInterface;

/// <summary>
/// Registers the class Keyframe for Lua, with no members bound.
/// </summary>
public class UnityEngine_KeyframeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.Keyframe), typeof(System.ValueType));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
