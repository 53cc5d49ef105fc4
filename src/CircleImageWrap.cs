/*
 * Exposes CircleImage to Lua as a subclass of BaseImage, with a raycast test method, an equality
 * metamethod and readable, writable fillPercent, fill, thickness and segements fields. Register
 * ties each name to a static callback. Each callback pulls its arguments off the Lua stack, calls
 * or touches the CircleImage, pushes any result and returns the count of pushed values. Accessors
 * take the receiver from slot 1, and setters take the value from slot 2. Failures, including a nil
 * or wrong-typed receiver, surface as Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;
using UnityEngine;

public class CircleImageWrap
{
	public static void Register(LuaState L)
	{
		// Naming BaseImage as the base links this class to the BaseImage binding for inherited
		// members.
		L.BeginClass(typeof(CircleImage), typeof(BaseImage));
		L.RegFunction("IsRaycastLocationValid", new LuaCSFunction(CircleImageWrap.IsRaycastLocationValid));
		L.RegFunction("__eq", new LuaCSFunction(CircleImageWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("fillPercent", new LuaCSFunction(CircleImageWrap.get_fillPercent), new LuaCSFunction(CircleImageWrap.set_fillPercent));
		L.RegVar("fill", new LuaCSFunction(CircleImageWrap.get_fill), new LuaCSFunction(CircleImageWrap.set_fill));
		L.RegVar("thickness", new LuaCSFunction(CircleImageWrap.get_thickness), new LuaCSFunction(CircleImageWrap.set_thickness));
		L.RegVar("segements", new LuaCSFunction(CircleImageWrap.get_segements), new LuaCSFunction(CircleImageWrap.set_segements));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsRaycastLocationValid(IntPtr L)
	{
		int result;
		try
		{
			// Exactly three values are required: the image, a screen position and the event
			// camera; any other count raises a Lua error before anything is read.
			ToLua.CheckArgsCount(L, 3);
			CircleImage circleImage = (CircleImage)ToLua.CheckObject<CircleImage>(L, 1);
			// Slot 2 is read as a Vector2 by conversion, while slots 1 and 3 go through
			// CheckObject.
			Vector2 vector = ToLua.ToVector2(L, 2);
			// The non-generic CheckObject form checks slot 3 against typeof(Camera).
			Camera eventCamera = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
			bool flag = circleImage.IsRaycastLocationValid(vector, eventCamera);
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both sides are cast to UnityEngine.Object so the comparison uses Unity's overloaded
			// ==, under which a destroyed object equals nil; a value that is not an Object throws
			// at the cast and becomes a Lua error.
			UnityEngine.Object @object = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool flag = @object == object2;
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fillPercent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float fillPercent = ((CircleImage)obj).fillPercent;
			// The float is widened to double for Lua, so a read returns exactly the stored float
			// value.
			LuaDLL.lua_pushnumber(L, (double)fillPercent);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fillPercent on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_fill(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool fill = ((CircleImage)obj).fill;
			LuaDLL.lua_pushboolean(L, fill);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fill on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_thickness(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float thickness = ((CircleImage)obj).thickness;
			LuaDLL.lua_pushnumber(L, (double)thickness);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index thickness on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_segements(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			int segements = ((CircleImage)obj).segements;
			LuaDLL.lua_pushinteger(L, segements);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index segements on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fillPercent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CircleImage circleImage = (CircleImage)obj;
			// luaL_checknumber raises a Lua error for a non-number; the double is then narrowed to
			// float, so 0.1 is stored as the nearest float.
			float fillPercent = (float)LuaDLL.luaL_checknumber(L, 2);
			circleImage.fillPercent = fillPercent;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fillPercent on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_fill(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CircleImage circleImage = (CircleImage)obj;
			// luaL_checkboolean requires a Lua boolean in slot 2.
			bool fill = LuaDLL.luaL_checkboolean(L, 2);
			circleImage.fill = fill;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index fill on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_thickness(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CircleImage circleImage = (CircleImage)obj;
			float thickness = (float)LuaDLL.luaL_checknumber(L, 2);
			circleImage.thickness = thickness;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index thickness on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_segements(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CircleImage circleImage = (CircleImage)obj;
			// The count is truncated toward zero, so 12.7 stores 12; no range check happens here.
			int segements = (int)LuaDLL.luaL_checknumber(L, 2);
			circleImage.segements = segements;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index segements on a nil value");
		}
		return result;
	}
}
