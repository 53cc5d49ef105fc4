/*
 * Exposes CirculativeText, a MonoBehaviour, to Lua with an UpdateTextRect method taking an
 * optional width, an equality metamethod and readable, writable text, circulating, speed and
 * CirculateState members. Register binds the names to static callbacks. Accessors take the
 * component from slot 1, and setters also take the new value from slot 2. UpdateTextRect picks its
 * form by counting stack values rather than by testing types. Each callback returns how many
 * values it pushed, and any C# exception, such as one from a nil receiver, reaches Lua through
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class CirculativeTextWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CirculativeText), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("UpdateTextRect", new LuaCSFunction(CirculativeTextWrap.UpdateTextRect));
		L.RegFunction("__eq", new LuaCSFunction(CirculativeTextWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("text", new LuaCSFunction(CirculativeTextWrap.get_text), new LuaCSFunction(CirculativeTextWrap.set_text));
		L.RegVar("circulating", new LuaCSFunction(CirculativeTextWrap.get_circulating), new LuaCSFunction(CirculativeTextWrap.set_circulating));
		L.RegVar("speed", new LuaCSFunction(CirculativeTextWrap.get_speed), new LuaCSFunction(CirculativeTextWrap.set_speed));
		L.RegVar("CirculateState", new LuaCSFunction(CirculativeTextWrap.get_CirculateState), new LuaCSFunction(CirculativeTextWrap.set_CirculateState));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateTextRect(IntPtr L)
	{
		int result;
		try
		{
			// The stack count picks the form: obj:UpdateTextRect() leaves 1 value (the receiver)
			// and obj:UpdateTextRect(200) leaves 2; any other count raises a Lua error.
			int i = LuaDLL.lua_gettop(L);
			if (i == 1)
			{
				CirculativeText circulativeText = (CirculativeText)ToLua.CheckObject<CirculativeText>(L, 1);
				// The one-argument form passes an explicit width of 0.
				circulativeText.UpdateTextRect(0);
				result = 0;
			}
			else if (i == 2)
			{
				CirculativeText circulativeText = (CirculativeText)ToLua.CheckObject<CirculativeText>(L, 1);
				// The width is truncated toward zero, so 150.8 passes 150.
				int width = (int)LuaDLL.luaL_checknumber(L, 2);
				circulativeText.UpdateTextRect(width);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: CirculativeText.UpdateTextRect");
			}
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
			UnityEngine.Object @object = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used here, so a destroyed component compares equal to nil.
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
	private static int get_text(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.Text text = ((CirculativeText)obj).text;
			// The Text reference is handed to Lua through the generic object push.
			ToLua.Push(L, text);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index text on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_circulating(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool circulating = ((CirculativeText)obj).circulating;
			LuaDLL.lua_pushboolean(L, circulating);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index circulating on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_speed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float speed = ((CirculativeText)obj).speed;
			LuaDLL.lua_pushnumber(L, (double)speed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index speed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CirculateState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool circulateState = ((CirculativeText)obj).CirculateState;
			LuaDLL.lua_pushboolean(L, circulateState);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CirculateState on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_text(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CirculativeText circulativeText = (CirculativeText)obj;
			// CheckObject<Text> raises a Lua error unless slot 2 holds a value usable as
			// UnityEngine.UI.Text.
			UnityEngine.UI.Text text = (UnityEngine.UI.Text)ToLua.CheckObject<UnityEngine.UI.Text>(L, 2);
			circulativeText.text = text;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index text on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_circulating(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CirculativeText circulativeText = (CirculativeText)obj;
			// A Lua boolean is required in slot 2.
			bool circulating = LuaDLL.luaL_checkboolean(L, 2);
			circulativeText.circulating = circulating;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index circulating on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_speed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CirculativeText circulativeText = (CirculativeText)obj;
			// The speed arrives as a double and is narrowed to float before it is stored.
			float speed = (float)LuaDLL.luaL_checknumber(L, 2);
			circulativeText.speed = speed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index speed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CirculateState(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CirculativeText circulativeText = (CirculativeText)obj;
			// This setter writes only CirculateState; circulating is written by its own setter.
			bool circulateState = LuaDLL.luaL_checkboolean(L, 2);
			circulativeText.CirculateState = circulateState;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CirculateState on a nil value");
		}
		return result;
	}
}
