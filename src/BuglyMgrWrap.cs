/*
 * Binds BuglyMgr, a MonoBehaviour, for Lua. Each callback checks that slot 1 holds a BuglyMgr,
 * reads the remaining slots as strings or a boolean and calls the matching method. None of them
 * pushes a result, so each returns 0, and any exception becomes a Lua error through
 * toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes BuglyMgr, the crash-report settings and custom reports, to Lua.
/// </summary>
public class BuglyMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BuglyMgr), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("Init", new LuaCSFunction(BuglyMgrWrap.Init));
		L.RegFunction("ReportCustomExp", new LuaCSFunction(BuglyMgrWrap.ReportCustomExp));
		L.RegFunction("SetReportLuaExcetion", new LuaCSFunction(BuglyMgrWrap.SetReportLuaExcetion));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			// Four slots: the manager, two strings and a boolean, each read with the Check call of
			// its type.
			ToLua.CheckArgsCount(L, 4);
			BuglyMgr buglyMgr = (BuglyMgr)ToLua.CheckObject<BuglyMgr>(L, 1);
			buglyMgr.Init(ToLua.CheckString(L, 2), ToLua.CheckString(L, 3), LuaDLL.luaL_checkboolean(L, 4));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReportCustomExp(IntPtr L)
	{
		int result;
		try
		{
			// Chosen by count: without the user id it is "Unknown".
			int num = LuaDLL.lua_gettop(L);
			// The count includes the manager in slot 1, so 4 means three strings and 5 means four;
			// the manager is checked before the count is tested.
			BuglyMgr buglyMgr = (BuglyMgr)ToLua.CheckObject<BuglyMgr>(L, 1);
			if (num == 4)
			{
				buglyMgr.ReportCustomExp(ToLua.CheckString(L, 2), ToLua.CheckString(L, 3), ToLua.CheckString(L, 4));
				result = 0;
			}
			else if (num == 5)
			{
				buglyMgr.ReportCustomExp(ToLua.CheckString(L, 2), ToLua.CheckString(L, 3), ToLua.CheckString(L, 4), ToLua.CheckString(L, 5));
				result = 0;
			}
			else
			{
				// Any other count, such as 3, raises a Lua error through luaL_throw, whose result
				// is returned.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: BuglyMgr.ReportCustomExp");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetReportLuaExcetion(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BuglyMgr buglyMgr = (BuglyMgr)ToLua.CheckObject<BuglyMgr>(L, 1);
			// Two slots: the manager and one boolean.
			buglyMgr.SetReportLuaExcetion(LuaDLL.luaL_checkboolean(L, 2));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
