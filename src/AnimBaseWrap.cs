/*
 * Binds AnimBase's GetTween and Play for Lua. Each callback checks the exact argument count, takes
 * the component from slot 1 and returns the number of values it pushed.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes AnimBase to Lua: its tween and playing it.
/// </summary>
public class AnimBaseWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AnimBase), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("GetTween", new LuaCSFunction(AnimBaseWrap.GetTween));
		L.RegFunction("Play", new LuaCSFunction(AnimBaseWrap.Play));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTween(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AnimBase animBase = (AnimBase)ToLua.CheckObject<AnimBase>(L, 1);
			// The first call builds the tween paused and kept after it ends, so later calls hand
			// Lua the same tween until ResetTween drops it.
			DG.Tweening.Tween tween = animBase.GetTween();
			ToLua.Push(L, tween);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Play(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AnimBase animBase = (AnimBase)ToLua.CheckObject<AnimBase>(L, 1);
			// The flag picks between Restart and PlayBackwards on that shared tween, building it
			// first if needed.
			bool forward = LuaDLL.luaL_checkboolean(L, 2);
			animBase.Play(forward);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
