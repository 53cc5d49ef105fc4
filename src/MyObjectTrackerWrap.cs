/*
 * Binds MyObjectTracker to Lua with a New constructor. New pushes a fresh instance only when
 * called with no arguments; any argument makes it raise a Lua error instead.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes MyObjectTracker, the root of the pooled plain objects, to Lua.
/// </summary>
public class MyObjectTrackerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MyObjectTracker), typeof(object));
		L.RegFunction("New", new LuaCSFunction(MyObjectTrackerWrap._CreateMyObjectTracker));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateMyObjectTracker(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop counts the arguments, so MyObjectTracker.New() gives 0 and passes, while
			// New(x) gives 1 and reaches the throw.
			if (LuaDLL.lua_gettop(L) == 0)
			{
				ToLua.PushObject(L, new MyObjectTracker());
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MyObjectTracker.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
