/*
 * Binds RotHelper's RotToPos and its isDone flag to Lua. RotToPos needs exactly the instance, a
 * position and a speed; isDone can be read and written as a field.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Exposes RotHelper to Lua: RotToPos and the isDone flag.
/// </summary>
public class RotHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RotHelper), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("RotToPos", new LuaCSFunction(RotHelperWrap.RotToPos));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("isDone", new LuaCSFunction(RotHelperWrap.get_isDone), new LuaCSFunction(RotHelperWrap.set_isDone));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RotToPos(IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount rejects any count other than three, the instance included, before
			// anything is read.
			ToLua.CheckArgsCount(L, 3);
			RotHelper obj = (RotHelper)ToLua.CheckObject<RotHelper>(L, 1);
			// Slot 2 is read as a Vector3 by ToVector3; the speed below is narrowed from double to
			// float.
			Vector3 dstPos = ToLua.ToVector3(L, 2);
			float speed = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.RotToPos(dstPos, speed);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isDone(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaDLL.lua_pushboolean(L, ((RotHelper)obj).isDone);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isDone on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isDone(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// The cast happens before the boolean is read, so a wrong instance type fails first; a
			// non-boolean in slot 2 leaves isDone unchanged.
			obj = ToLua.ToObject(L, 1);
			((RotHelper)obj).isDone = LuaDLL.luaL_checkboolean(L, 2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isDone on a nil value");
		}
		return result;
	}
}
