/*
 * Binds RollText's two value setters and four settings to Lua. The setters pick their C# overload
 * by argument count, with an optional trailing Lua callback, and report a wrong count as a Lua
 * error naming the method. The settings are exposed as readable and writable fields: each getter
 * pushes one value and returns 1, and each setter reads the new value from stack slot 2 and
 * returns 0. Exceptions in any of them become Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes RollText to Lua: the rolling setters and the roll settings.
/// </summary>
public class RollTextWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RollText), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetTextValue", new LuaCSFunction(RollTextWrap.SetTextValue));
		L.RegFunction("SetProgressTextValue", new LuaCSFunction(RollTextWrap.SetProgressTextValue));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so all four settings are writable from Lua.
		L.RegVar("isAnim", new LuaCSFunction(RollTextWrap.get_isAnim), new LuaCSFunction(RollTextWrap.set_isAnim));
		L.RegVar("rolldeltaTime", new LuaCSFunction(RollTextWrap.get_rolldeltaTime), new LuaCSFunction(RollTextWrap.set_rolldeltaTime));
		L.RegVar("rollTimes", new LuaCSFunction(RollTextWrap.get_rollTimes), new LuaCSFunction(RollTextWrap.set_rollTimes));
		L.RegVar("MaxDetlaValue", new LuaCSFunction(RollTextWrap.get_MaxDetlaValue), new LuaCSFunction(RollTextWrap.set_MaxDetlaValue));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetTextValue(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The count includes the instance: obj:SetTextValue(v, anim) gives 3, and adding a
			// callback gives 4.
			if (num == 3)
			{
				RollText rollText = (RollText)ToLua.CheckObject<RollText>(L, 1);
				// The Lua number is truncated to int, so 12.7 becomes 12.
				int AimValue = (int)LuaDLL.luaL_checknumber(L, 2);
				bool showAnim = LuaDLL.luaL_checkboolean(L, 3);
				rollText.SetTextValue(AimValue, showAnim);
				result = 0;
			}
			else if (num == 4)
			{
				RollText rollText = (RollText)ToLua.CheckObject<RollText>(L, 1);
				int AimValue = (int)LuaDLL.luaL_checknumber(L, 2);
				bool showAnim = LuaDLL.luaL_checkboolean(L, 3);
				// CheckLuaFunction reads slot 4 as the callback handed to the longer overload.
				LuaFunction callback = ToLua.CheckLuaFunction(L, 4);
				rollText.SetTextValue(AimValue, showAnim, callback);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: RollText.SetTextValue");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetProgressTextValue(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// This setter takes one more value than SetTextValue, the total, so its counts are 4
			// and 5.
			if (num == 4)
			{
				RollText rollText = (RollText)ToLua.CheckObject<RollText>(L, 1);
				int AimValue = (int)LuaDLL.luaL_checknumber(L, 2);
				int totalValue = (int)LuaDLL.luaL_checknumber(L, 3);
				bool showAnim = LuaDLL.luaL_checkboolean(L, 4);
				// Neither value is range-checked here; a totalValue of 0 or an aim above the total
				// is passed through as given.
				rollText.SetProgressTextValue(AimValue, totalValue, showAnim);
				result = 0;
			}
			else if (num == 5)
			{
				RollText rollText = (RollText)ToLua.CheckObject<RollText>(L, 1);
				int AimValue = (int)LuaDLL.luaL_checknumber(L, 2);
				int totalValue = (int)LuaDLL.luaL_checknumber(L, 3);
				bool showAnim = LuaDLL.luaL_checkboolean(L, 4);
				LuaFunction callback = ToLua.CheckLuaFunction(L, 5);
				rollText.SetProgressTextValue(AimValue, totalValue, showAnim, callback);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: RollText.SetProgressTextValue");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isAnim(IntPtr L)
	{
		// obj is declared before the try so the catch can pass it, together with the nil-index
		// message, to toluaL_exception.
		object obj = null;
		int result;
		try
		{
			// The cast below is what checks the type of slot 1; a failure there, or at the member
			// access, lands in the catch.
			obj = ToLua.ToObject(L, 1);
			bool isAnim = ((RollText)obj).isAnim;
			LuaDLL.lua_pushboolean(L, isAnim);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isAnim on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rolldeltaTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float rolldeltaTime = ((RollText)obj).rolldeltaTime;
			// The float is widened to double, which lua_pushnumber takes.
			LuaDLL.lua_pushnumber(L, (double)rolldeltaTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rolldeltaTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rollTimes(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			int rollTimes = ((RollText)obj).rollTimes;
			// rollTimes is an int, so it goes out through lua_pushinteger rather than
			// lua_pushnumber.
			LuaDLL.lua_pushinteger(L, rollTimes);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rollTimes on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MaxDetlaValue(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			int MaxDetlaValue = ((RollText)obj).MaxDetlaValue;
			LuaDLL.lua_pushinteger(L, MaxDetlaValue);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MaxDetlaValue on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isAnim(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RollText rollText = (RollText)obj;
			// The value must be a Lua boolean; the instance stays unchanged when reading it fails,
			// since the assignment comes after.
			bool isAnim = LuaDLL.luaL_checkboolean(L, 2);
			rollText.isAnim = isAnim;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isAnim on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rolldeltaTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RollText rollText = (RollText)obj;
			// The Lua double is narrowed to float, so a value like 0.1 is stored at float
			// precision.
			float rolldeltaTime = (float)LuaDLL.luaL_checknumber(L, 2);
			rollText.rolldeltaTime = rolldeltaTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rolldeltaTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rollTimes(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RollText rollText = (RollText)obj;
			// The fraction is dropped on the way to int: 5.9 sets rollTimes to 5.
			int rollTimes = (int)LuaDLL.luaL_checknumber(L, 2);
			rollText.rollTimes = rollTimes;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rollTimes on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MaxDetlaValue(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			RollText rollText = (RollText)obj;
			// Truncated to int like rollTimes: -3.5 becomes -3.
			int MaxDetlaValue = (int)LuaDLL.luaL_checknumber(L, 2);
			rollText.MaxDetlaValue = MaxDetlaValue;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MaxDetlaValue on a nil value");
		}
		return result;
	}
}
