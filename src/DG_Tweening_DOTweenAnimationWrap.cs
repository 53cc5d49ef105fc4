using System;
using LuaInterface;

/// <summary>
/// Registers the engine object DOTweenAnimation for Lua, with no members bound.
/// </summary>
public class DG_Tweening_DOTweenAnimationWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.DOTweenAnimation), typeof(DG.Tweening.Core.ABSAnimationComponent));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
