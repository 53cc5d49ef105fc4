/*
 * Binds ObjectBase under MyObjectTracker so scripts can call Init, RcyObject and Destroy on an
 * instance. Each wrapper demands exactly one argument, the object itself, calls the C# method and
 * returns nothing to Lua.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ObjectBase, the pooled object, to Lua. It is abstract, so there is no New.
/// </summary>
public class ObjectBaseWrap
{
	public static void Register(LuaState L)
	{
		// Lookups missing on ObjectBase fall back to MyObjectTracker's class table.
		L.BeginClass(typeof(ObjectBase), typeof(MyObjectTracker));
		L.RegFunction("Init", new LuaCSFunction(ObjectBaseWrap.Init));
		L.RegFunction("RcyObject", new LuaCSFunction(ObjectBaseWrap.RcyObject));
		L.RegFunction("Destroy", new LuaCSFunction(ObjectBaseWrap.Destroy));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			// A colon call such as obj:Init() supplies the one argument, while obj.Init() has no
			// self and fails this count check.
			ToLua.CheckArgsCount(L, 1);
			((ObjectBase)ToLua.CheckObject<ObjectBase>(L, 1)).Init();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RcyObject(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			((ObjectBase)ToLua.CheckObject<ObjectBase>(L, 1)).RcyObject();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Destroy(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			((ObjectBase)ToLua.CheckObject<ObjectBase>(L, 1)).Destroy();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
