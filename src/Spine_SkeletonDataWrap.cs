using System;
using LuaInterface;

/// <summary>
/// Registers the class SkeletonData for Lua, with no members bound.
/// </summary>
public class Spine_SkeletonDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.SkeletonData), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
