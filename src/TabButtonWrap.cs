/*
 * Lets Lua drive a TabButton the way TabGroup.Start does in C#: Initialize ties a button to its
 * group and its position, and OnSelect tells it which index is now chosen. Each callback checks
 * its arguments before it touches the button, and passes any exception to toluaL_exception,
 * returning whatever that gives.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes TabButton to Lua: its start in a group and the selection it hears of.
/// </summary>
public class TabButtonWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TabButton), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("Initialize", new LuaCSFunction(TabButtonWrap.Initialize));
		L.RegFunction("OnSelect", new LuaCSFunction(TabButtonWrap.OnSelect));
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
			TabButton tabButton = (TabButton)ToLua.CheckObject<TabButton>(L, 1);
			TabGroup tabGroup = (TabGroup)ToLua.CheckObject<TabGroup>(L, 2);
			// luaL_checknumber gives a double, and the cast truncates toward zero, so 1.9 becomes
			// position 1.
			int index = (int)LuaDLL.luaL_checknumber(L, 3);
			tabButton.Initialize(tabGroup, index);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Only this one button hears the index; TabGroup.Select is what tells every button in the
	/// group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnSelect(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TabButton tabButton = (TabButton)ToLua.CheckObject<TabButton>(L, 1);
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			tabButton.OnSelect(index);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
