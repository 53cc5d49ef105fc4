/*
 * Binds LuaEventAdapter's RegEvent, CallEvent and UnRegEvent to Lua. RegEvent passes a string and
 * a Lua function, CallEvent passes a string, and UnRegEvent passes nothing beyond the adapter.
 * Each wrapper first checks the exact argument count and the adapter in slot 1. It then calls the
 * C# method, returns zero Lua results, and turns any C# exception into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes LuaEventAdapter to Lua: a component that calls one Lua function with its GameObject.
/// </summary>
public class LuaEventAdapterWrap
{
	public static void Register(LuaState L)
	{
		// With MyMonoTracker named as the base, lookups missing on LuaEventAdapter fall back to
		// that class's bindings, such as GetCount.
		L.BeginClass(typeof(LuaEventAdapter), typeof(MyMonoTracker));
		L.RegFunction("CallEvent", new LuaCSFunction(LuaEventAdapterWrap.CallEvent));
		L.RegFunction("RegEvent", new LuaCSFunction(LuaEventAdapterWrap.RegEvent));
		L.RegFunction("UnRegEvent", new LuaCSFunction(LuaEventAdapterWrap.UnRegEvent));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallEvent(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LuaEventAdapter obj = (LuaEventAdapter)ToLua.CheckObject<LuaEventAdapter>(L, 1);
			// The count check above allows exactly two slots, the adapter and this string, so
			// nothing else can reach CallEvent.
			obj.CallEvent(ToLua.CheckString(L, 2));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RegEvent(IntPtr L)
	{
		int result;
		try
		{
			// The three slots are the adapter, the string and the Lua function, in that order; any
			// other count raises a Lua error.
			ToLua.CheckArgsCount(L, 3);
			LuaEventAdapter obj = (LuaEventAdapter)ToLua.CheckObject<LuaEventAdapter>(L, 1);
			obj.RegEvent(ToLua.CheckString(L, 2), ToLua.CheckLuaFunction(L, 3));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnRegEvent(IntPtr L)
	{
		int result;
		try
		{
			// UnRegEvent takes no string, so a colon call with no arguments is the only accepted
			// form.
			ToLua.CheckArgsCount(L, 1);
			LuaEventAdapter obj = (LuaEventAdapter)ToLua.CheckObject<LuaEventAdapter>(L, 1);
			obj.UnRegEvent();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
