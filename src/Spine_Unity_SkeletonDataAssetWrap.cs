using System;
using LuaInterface;

/// <summary>
/// Registers the engine object SkeletonDataAsset for Lua, with no members bound.
/// </summary>
public class Spine_Unity_SkeletonDataAssetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.Unity.SkeletonDataAsset), typeof(UnityEngine.ScriptableObject));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
