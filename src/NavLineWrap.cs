/*
 * Binds NavLine under MonoBehaviour with SetPoints and with the float fields mFactor and mSpeed as
 * read-write properties. SetPoints checks for two arguments and hands the converted Vector3 array
 * to the component. Each property accessor reads self from slot 1 with ToObject, which does no
 * type check. A nil self therefore throws on the field access, and the catch passes the object and
 * the nil message to toluaL_exception. Values travel as Lua numbers, widened to double on get and
 * narrowed to float on set.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Exposes NavLine to Lua: its points setter and its tiling and scroll speed fields.
/// </summary>
public class NavLineWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NavLine), typeof(MonoBehaviour));
		L.RegFunction("SetPoints", new LuaCSFunction(NavLineWrap.SetPoints));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Because each field has both a getter and a setter, a script can both read and assign it,
		// for example obj.mSpeed = 2.
		L.RegVar("mFactor", new LuaCSFunction(NavLineWrap.get_mFactor), new LuaCSFunction(NavLineWrap.set_mFactor));
		L.RegVar("mSpeed", new LuaCSFunction(NavLineWrap.get_mSpeed), new LuaCSFunction(NavLineWrap.set_mSpeed));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPoints(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NavLine navLine = (NavLine)ToLua.CheckObject<NavLine>(L, 1);
			// The points come as a Lua array of vectors or a C# array.
			Vector3[] pointArr = (Vector3[])ToLua.CheckObject(L, 2, typeof(Vector3[]));
			navLine.SetPoints(pointArr);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mFactor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// A nil self gives null here, so the field read below throws and the catch reports it.
			obj = ToLua.ToObject(L, 1);
			float mFactor = ((NavLine)obj).mFactor;
			// A float widens to double exactly, so 0.5f pushes 0.5.
			LuaDLL.lua_pushnumber(L, (double)mFactor);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mFactor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float mSpeed = ((NavLine)obj).mSpeed;
			LuaDLL.lua_pushnumber(L, (double)mSpeed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mSpeed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mFactor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			NavLine navLine = (NavLine)obj;
			// luaL_checknumber raises a Lua error for a non-number, and the cast to float rounds,
			// so 0.1 is stored as the nearest float.
			float mFactor = (float)LuaDLL.luaL_checknumber(L, 2);
			navLine.mFactor = mFactor;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mFactor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mSpeed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			NavLine navLine = (NavLine)obj;
			float mSpeed = (float)LuaDLL.luaL_checknumber(L, 2);
			navLine.mSpeed = mSpeed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mSpeed on a nil value");
		}
		return result;
	}
}
