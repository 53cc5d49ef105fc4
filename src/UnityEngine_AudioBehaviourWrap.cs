using System;
using LuaInterface;

/// <summary>
/// Registers the engine object AudioBehaviour for Lua, with no members bound.
/// </summary>
public class UnityEngine_AudioBehaviourWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AudioBehaviour), typeof(UnityEngine.Behaviour));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
