using System;
using LuaInterface;

/// <summary>
/// Registers the class AnimationCurve for Lua, with no members bound.
/// </summary>
public class UnityEngine_AnimationCurveWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.AnimationCurve), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
