using System;
using LuaInterface;

/// <summary>
/// Registers the class AnimatorStateInfo for Lua, with no members bound.
/// </summary>
public class UnityEngine_AnimatorStateInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AnimatorStateInfo), typeof(System.ValueType));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
