using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Exposes MyMonoTracker, the base of the tracked components, to Lua as a MonoBehaviour. Components
/// are added to a GameObject, never made with New.
/// </summary>
public class MyMonoTrackerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MyMonoTracker), typeof(MonoBehaviour));
		L.RegFunction("GetCount", new LuaCSFunction(MyMonoTrackerWrap.GetCount));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCount(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			MyMonoTracker myMonoTracker = (MyMonoTracker)ToLua.CheckObject<MyMonoTracker>(L, 1);
			uint count = myMonoTracker.GetCount();
			LuaDLL.lua_pushinteger(L, count);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
