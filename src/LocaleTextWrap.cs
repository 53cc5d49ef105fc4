/*
 * Registers LocaleText for Lua under MyMonoTracker, binding two instance methods that scripts call
 * with colon syntax. Each callback requires exactly one argument, the LocaleText itself, and
 * raises a Lua error for a wrong count or type.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes LocaleText to Lua: its key and asking Lua for its text again.
/// </summary>
public class LocaleTextWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LocaleText), typeof(MyMonoTracker));
		L.RegFunction("UpdateText", new LuaCSFunction(LocaleTextWrap.UpdateText));
		L.RegFunction("GetKey", new LuaCSFunction(LocaleTextWrap.GetKey));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateText(IntPtr L)
	{
		int result;
		try
		{
			// The object counts as an argument, so text:UpdateText() passes the check and
			// text:UpdateText(x) fails it.
			ToLua.CheckArgsCount(L, 1);
			LocaleText localeText = (LocaleText)ToLua.CheckObject<LocaleText>(L, 1);
			localeText.UpdateText();
			// No results are pushed, because UpdateText returns nothing to the script.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetKey(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LocaleText localeText = (LocaleText)ToLua.CheckObject<LocaleText>(L, 1);
			// The key goes back to Lua as a string, the single result of this call.
			string key = localeText.GetKey();
			LuaDLL.lua_pushstring(L, key);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
