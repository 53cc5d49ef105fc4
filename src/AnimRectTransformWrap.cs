/*
 * Binds AnimRectTransform for Lua with ChangeValues and a readable and writable target. The from
 * and to sizes stay private and change only through ChangeValues.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Exposes AnimRectTransform to Lua: its target and the sizes it tweens between.
/// </summary>
public class AnimRectTransformWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AnimRectTransform), typeof(AnimBase));
		L.RegFunction("ChangeValues", new LuaCSFunction(AnimRectTransformWrap.ChangeValues));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("target", new LuaCSFunction(AnimRectTransformWrap.get_target), new LuaCSFunction(AnimRectTransformWrap.set_target));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ChangeValues(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			AnimRectTransform animRectTransform = (AnimRectTransform)ToLua.CheckObject<AnimRectTransform>(L, 1);
			Vector2 from = ToLua.ToVector2(L, 2);
			Vector2 to = ToLua.ToVector2(L, 3);
			float duration = (float)LuaDLL.luaL_checknumber(L, 4);
			// ChangeValues kills the current tween, so the new sizes and duration take effect when
			// the next GetTween or Play builds a fresh one.
			animRectTransform.ChangeValues(from, to, duration);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_target(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The getter uses an unchecked ToObject, so a nil slot 1 leaves obj null and the field
			// access below throws into the catch.
			obj = ToLua.ToObject(L, 1);
			RectTransform target = ((AnimRectTransform)obj).target;
			ToLua.Push(L, target);
			result = 1;
		}
		catch (Exception e)
		{
			// The nil-value message is passed with obj, which is still null when slot 1 held nil.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index target on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_target(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AnimRectTransform animRectTransform = (AnimRectTransform)obj;
			// The new value is read with a typed check against RectTransform before the field is
			// assigned.
			RectTransform target = (RectTransform)ToLua.CheckObject<RectTransform>(L, 2);
			animRectTransform.target = target;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index target on a nil value");
		}
		return result;
	}
}
