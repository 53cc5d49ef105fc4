using System;
using LuaInterface;

/// <summary>
/// Registers the class Tween for Lua, with no members bound.
/// </summary>
public class DG_Tweening_TweenWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DG.Tweening.Tween), typeof(DG.Tweening.Core.ABSSequentiable));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
