using System;
using LuaInterface;

/// <summary>
/// Registers the engine object AudioListener for Lua, with no members bound.
/// </summary>
public class UnityEngine_AudioListenerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AudioListener), typeof(UnityEngine.AudioBehaviour));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
