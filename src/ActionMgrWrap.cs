/*
 * Binds ActionMgr for Lua. Register adds AddAction, a read-only Instance property and the
 * engine-object equality and string forms. Each callback reads the Lua stack, calls the manager,
 * and turns any C# exception into a Lua error.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Exposes ActionMgr to Lua: the read-only Instance and AddAction. It is a component, so there is
/// no New.
/// </summary>
public class ActionMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ActionMgr), typeof(MonoBehaviour));
		L.RegFunction("AddAction", new LuaCSFunction(ActionMgrWrap.AddAction));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Instance", new LuaCSFunction(ActionMgrWrap.get_Instance), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddAction(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Slot 1 is the manager itself, because a colon call from Lua passes it first.
			ActionMgr actionMgr = (ActionMgr)ToLua.CheckObject<ActionMgr>(L, 1);
			BaseAction action = (BaseAction)ToLua.CheckObject<BaseAction>(L, 2);
			// ActionMgr.AddAction runs Start before it keeps the action, so an exception from
			// Start lands in the catch below and the action is not kept.
			actionMgr.AddAction(action);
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
			// Instance is only set in ActionMgr's Awake, so before that this pushes a null
			// manager.
			ToLua.Push(L, ActionMgr.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
