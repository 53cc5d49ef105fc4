/*
 * Lets Lua call TabGroup.Select, which hands one index to every button in the group, so Lua can
 * switch tabs after Start has selected tab 0.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes TabGroup to Lua: selecting a tab by its index.
/// </summary>
public class TabGroupWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(TabGroup), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("Select", new LuaCSFunction(TabGroupWrap.Select));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Select(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			TabGroup tabGroup = (TabGroup)ToLua.CheckObject<TabGroup>(L, 1);
			// A fraction is truncated, so 2.6 becomes 2; neither this wrapper nor Select compares
			// the index with the number of buttons.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			tabGroup.Select(index);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
