/*
 * Binds LogUtil's static D, E and A for Lua, plus a New that accepts only zero arguments. Each
 * logging callback reads its fixed arguments first and gathers the rest of the stack into an
 * object array. LogUtil then formats the message only when that array holds something.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes the log helpers of LogUtil to Lua.
/// </summary>
public class LogUtilWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LogUtil), typeof(object));
		L.RegFunction("D", new LuaCSFunction(LogUtilWrap.D));
		L.RegFunction("E", new LuaCSFunction(LogUtilWrap.E));
		L.RegFunction("A", new LuaCSFunction(LogUtilWrap.A));
		L.RegFunction("New", new LuaCSFunction(LogUtilWrap._CreateLogUtil));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateLogUtil(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// New accepts no arguments, and any argument leads to the invalid-arguments error
			// below.
			if (num == 0)
			{
				LogUtil logUtil = new LogUtil();
				ToLua.PushObject(L, logUtil);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LogUtil.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int D(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			string msg = ToLua.CheckString(L, 1);
			// For example, LogUtil.D("hp {0}", 5) gives num 2, so args is [5] and the logged text
			// is "hp 5".
			object[] args = ToLua.ToParamsObject(L, 2, num - 1);
			LogUtil.D(msg, args);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int E(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			string msg = ToLua.CheckString(L, 1);
			object[] args = ToLua.ToParamsObject(L, 2, num - 1);
			LogUtil.E(msg, args);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int A(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The condition comes first and the message second, so the format arguments start at
			// index 3 and number num - 2. A(false, "x {0}", 1) gives three stack slots and one
			// format argument.
			bool condition = LuaDLL.luaL_checkboolean(L, 1);
			string msg = ToLua.CheckString(L, 2);
			object[] args = ToLua.ToParamsObject(L, 3, num - 2);
			LogUtil.A(condition, msg, args);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
