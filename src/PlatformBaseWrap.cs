/*
 * Binds PlatformBase's script-facing calls to Lua. CallNativeFunc passes a Lua callback, a
 * function name and an optional message string. RegPersistFunc passes a Lua callback and a name,
 * and CancelFunc and CancelPersistFunc each pass a name. Every slot is read with a checked
 * conversion, so a wrong type raises a Lua error before the C# method runs. None of the wrappers
 * pushes a Lua result.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes the platform layer's calls to Lua. OnNativeCall and OnNativePersistCall are [NoToLua]:
/// only the native side calls them.
/// </summary>
public class PlatformBaseWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PlatformBase), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("CallNativeFunc", new LuaCSFunction(PlatformBaseWrap.CallNativeFunc));
		L.RegFunction("CancelFunc", new LuaCSFunction(PlatformBaseWrap.CancelFunc));
		L.RegFunction("RegPersistFunc", new LuaCSFunction(PlatformBaseWrap.RegPersistFunc));
		L.RegFunction("CancelPersistFunc", new LuaCSFunction(PlatformBaseWrap.CancelPersistFunc));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallNativeFunc(IntPtr L)
	{
		int result;
		try
		{
			// Chosen by count: without the message the call sends an empty one.
			int num = LuaDLL.lua_gettop(L);
			// These three slots are checked before the count is compared. A call with only two
			// arguments therefore fails at the string check for slot 3, not with the
			// invalid-arguments message.
			PlatformBase platformBase = (PlatformBase)ToLua.CheckObject<PlatformBase>(L, 1);
			LuaFunction cb = ToLua.CheckLuaFunction(L, 2);
			string funcName = ToLua.CheckString(L, 3);
			// For example, p:CallNativeFunc(cb, name) gives 3 and p:CallNativeFunc(cb, name, msg)
			// gives 4. Five or more arguments reach the throw below.
			if (num == 3)
			{
				platformBase.CallNativeFunc(cb, funcName);
				result = 0;
			}
			else if (num == 4)
			{
				platformBase.CallNativeFunc(cb, funcName, ToLua.CheckString(L, 4));
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: PlatformBase.CallNativeFunc");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CancelFunc(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			PlatformBase platformBase = (PlatformBase)ToLua.CheckObject<PlatformBase>(L, 1);
			platformBase.CancelFunc(ToLua.CheckString(L, 2));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RegPersistFunc(IntPtr L)
	{
		int result;
		try
		{
			// The order is the platform object, the Lua function, then the name; swapping the last
			// two fails the checks.
			ToLua.CheckArgsCount(L, 3);
			PlatformBase platformBase = (PlatformBase)ToLua.CheckObject<PlatformBase>(L, 1);
			LuaFunction cb = ToLua.CheckLuaFunction(L, 2);
			platformBase.RegPersistFunc(cb, ToLua.CheckString(L, 3));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CancelPersistFunc(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			PlatformBase platformBase = (PlatformBase)ToLua.CheckObject<PlatformBase>(L, 1);
			platformBase.CancelPersistFunc(ToLua.CheckString(L, 2));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
