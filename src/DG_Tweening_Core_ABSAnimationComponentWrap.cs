using System;
using LuaInterface;

/// <summary>
/// Registers the engine object ABSAnimationComponent for Lua, with no members bound.
/// </summary>
public class DG_Tweening_Core_ABSAnimationComponentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.Core.ABSAnimationComponent), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
