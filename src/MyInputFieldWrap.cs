/*
 * Binds MyInputField under UnityEngine.UI.InputField, so scripts keep the inherited input field
 * bindings and gain RefreshLabel. RefreshLabel takes only the field itself and returns nothing.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes MyInputField to Lua: redrawing its label.
/// </summary>
public class MyInputFieldWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MyInputField), typeof(UnityEngine.UI.InputField));
		L.RegFunction("RefreshLabel", new LuaCSFunction(MyInputFieldWrap.RefreshLabel));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshLabel(IntPtr L)
	{
		int result;
		try
		{
			// Extra arguments raise a Lua error rather than being ignored.
			ToLua.CheckArgsCount(L, 1);
			MyInputField myInputField = (MyInputField)ToLua.CheckObject<MyInputField>(L, 1);
			myInputField.RefreshLabel();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
