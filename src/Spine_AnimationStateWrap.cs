using System;
using LuaInterface;

/// <summary>
/// Registers the class AnimationState for Lua, with no members bound.
/// </summary>
public class Spine_AnimationStateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.AnimationState), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
