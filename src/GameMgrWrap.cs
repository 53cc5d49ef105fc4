/*
 * Register builds GameMgr's Lua class under MonoBehaviour, with CallLuaFunction as a static
 * function and Instance as a field Lua can only read. Each callback catches any C# exception and
 * hands it to toluaL_exception, so it reaches the script as a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes GameMgr to Lua: its Instance and CallLuaFunction.
/// </summary>
public class GameMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(GameMgr), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("CallLuaFunction", new LuaCSFunction(GameMgrWrap.CallLuaFunction));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Instance", new LuaCSFunction(GameMgrWrap.get_Instance), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallLuaFunction(IntPtr L)
	{
		int result;
		try
		{
			// The arguments after the name are handed on as they are.
			int num = LuaDLL.lua_gettop(L);
			string name = ToLua.CheckString(L, 1);
			// The arguments start at stack index 2 and number num - 1. For example,
			// GameMgr.CallLuaFunction("OnEvent", 1, "a") gives num 3, so args holds two items.
			object[] args = ToLua.ToParamsObject(L, 2, num - 1);
			GameMgr.CallLuaFunction(name, args);
			// No results are pushed, so whatever the called Lua function returns is not passed
			// back to the caller.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			// This is null until GameMgr.Awake has run, and the push passes on whatever value it
			// holds.
			ToLua.Push(L, GameMgr.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
