/*
 * Binds BuildInfo, a MonoBehaviour, for Lua with two string fields that can be both read and
 * written. The getters push the field as a Lua string, and the setters read slot 2 with
 * CheckString. Both read the object from slot 1 without a type check, so a null or wrong object
 * surfaces as an exception that the catch reports with the nil-index message.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes BuildInfo to Lua: its id and description fields.
/// </summary>
public class BuildInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BuildInfo), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("id", new LuaCSFunction(BuildInfoWrap.get_id), new LuaCSFunction(BuildInfoWrap.set_id));
		L.RegVar("description", new LuaCSFunction(BuildInfoWrap.get_description), new LuaCSFunction(BuildInfoWrap.set_description));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The string is pushed with lua_pushstring, and 1 is returned for that value.
			LuaDLL.lua_pushstring(L, ((BuildInfo)obj).id);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_description(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			LuaDLL.lua_pushstring(L, ((BuildInfo)obj).description);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index description on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// obj stays outside the try so the catch can pass it to the error; the setter pushes
			// nothing and returns 0.
			obj = ToLua.ToObject(L, 1);
			((BuildInfo)obj).id = ToLua.CheckString(L, 2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_description(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			((BuildInfo)obj).description = ToLua.CheckString(L, 2);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index description on a nil value");
		}
		return result;
	}
}
