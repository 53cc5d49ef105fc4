/*
 * Registers AnimTabButton under TabButton and binds Initialize and OnSelect. Each callback checks
 * the exact argument count, reads the button from slot 1 and passes the rest through with no
 * defaults.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes AnimTabButton to Lua as a TabButton whose selection plays its tweens.
/// </summary>
public class AnimTabButtonWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AnimTabButton), typeof(TabButton));
		L.RegFunction("Initialize", new LuaCSFunction(AnimTabButtonWrap.Initialize));
		L.RegFunction("OnSelect", new LuaCSFunction(AnimTabButtonWrap.OnSelect));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Initialize(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			AnimTabButton animTabButton = (AnimTabButton)ToLua.CheckObject<AnimTabButton>(L, 1);
			// The group in slot 2 must be a TabGroup object.
			TabGroup tabGroup = (TabGroup)ToLua.CheckObject<TabGroup>(L, 2);
			// Lua numbers are cast to int here, so an index of 1.9 arrives as 1.
			int index = (int)LuaDLL.luaL_checknumber(L, 3);
			animTabButton.Initialize(tabGroup, index);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnSelect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			AnimTabButton animTabButton = (AnimTabButton)ToLua.CheckObject<AnimTabButton>(L, 1);
			// The same truncating cast applies, with the index read from slot 2, since OnSelect
			// takes no group.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			animTabButton.OnSelect(index);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
