/*
 * Binds BaseAction's SetTarget, Start and Update for Lua under ObjectBase. Only __tostring is
 * registered, with no __eq.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Exposes BaseAction to Lua as an ObjectBase. It is abstract, so there is no New.
/// </summary>
public class BaseActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BaseAction), typeof(ObjectBase));
		L.RegFunction("SetTarget", new LuaCSFunction(BaseActionWrap.SetTarget));
		L.RegFunction("Start", new LuaCSFunction(BaseActionWrap.Start));
		L.RegFunction("Update", new LuaCSFunction(BaseActionWrap.Update));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetTarget(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			BaseAction baseAction = (BaseAction)ToLua.CheckObject<BaseAction>(L, 1);
			// nil is taken as a null target.
			GameObject target = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			// SetTarget is virtual, so a subclass's override runs here.
			baseAction.SetTarget(target);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			((BaseAction)ToLua.CheckObject<BaseAction>(L, 1)).Start();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			((BaseAction)ToLua.CheckObject<BaseAction>(L, 1)).Update();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
