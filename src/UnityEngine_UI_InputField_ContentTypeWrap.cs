/*
 * Binds the nested InputField.ContentType enum to Lua. Register opens an enum table, attaches ten
 * names, each resolved by a getter that pushes its fixed member, adds IntToEnum, and closes the
 * table with EndEnum. The getters ignore their arguments, while IntToEnum reads the first stack
 * slot and pushes the converted enum, so Lua code can hold either a named value or one rebuilt
 * from a number.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds the ContentType enum: its values and IntToEnum.
/// </summary>
public class UnityEngine_UI_InputField_ContentTypeWrap
{
	public static void Register(LuaState L)
	{
		// BeginEnum receives the nested enum type; the names registered below belong to its table.
		L.BeginEnum(typeof(UnityEngine.UI.InputField.ContentType));
		L.RegVar("Standard", new LuaCSFunction(UnityEngine_UI_InputField_ContentTypeWrap.get_Standard), null);
		L.RegVar("Autocorrected", new LuaCSFunction(UnityEngine_UI_InputField_ContentTypeWrap.get_Autocorrected), null);
		L.RegVar("IntegerNumber", new LuaCSFunction(UnityEngine_UI_InputField_ContentTypeWrap.get_IntegerNumber), null);
		L.RegVar("DecimalNumber", new LuaCSFunction(UnityEngine_UI_InputField_ContentTypeWrap.get_DecimalNumber), null);
		L.RegVar("Alphanumeric", new LuaCSFunction(UnityEngine_UI_InputField_ContentTypeWrap.get_Alphanumeric), null);
		L.RegVar("Name", new LuaCSFunction(UnityEngine_UI_InputField_ContentTypeWrap.get_Name), null);
		L.RegVar("EmailAddress", new LuaCSFunction(UnityEngine_UI_InputField_ContentTypeWrap.get_EmailAddress), null);
		L.RegVar("Password", new LuaCSFunction(UnityEngine_UI_InputField_ContentTypeWrap.get_Password), null);
		L.RegVar("Pin", new LuaCSFunction(UnityEngine_UI_InputField_ContentTypeWrap.get_Pin), null);
		L.RegVar("Custom", new LuaCSFunction(UnityEngine_UI_InputField_ContentTypeWrap.get_Custom), null);
		// IntToEnum sits beside the named values, so Lua reaches it through the same enum table.
		L.RegFunction("IntToEnum", new LuaCSFunction(UnityEngine_UI_InputField_ContentTypeWrap.IntToEnum));
		L.EndEnum();
	}

	/// <summary>
	/// Each getter here follows one shape: the attribute allows native Lua to call the static
	/// method in ahead-of-time builds, ToLua.Push places the member on the stack, and returning 1
	/// reports a single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Standard(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.InputField.ContentType.Standard);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Autocorrected(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.InputField.ContentType.Autocorrected);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IntegerNumber(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.InputField.ContentType.IntegerNumber);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DecimalNumber(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.InputField.ContentType.DecimalNumber);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Alphanumeric(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.InputField.ContentType.Alphanumeric);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Name(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.InputField.ContentType.Name);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EmailAddress(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.InputField.ContentType.EmailAddress);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Password(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.InputField.ContentType.Password);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Pin(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.InputField.ContentType.Pin);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Custom(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.UI.InputField.ContentType.Custom);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// A call with no argument makes lua_tonumber return 0, giving the enum value 0; 9.9
		// truncates to 9; negative or out-of-range integers are cast without any check.
		UnityEngine.UI.InputField.ContentType v = (UnityEngine.UI.InputField.ContentType)((int)LuaDLL.lua_tonumber(L, 1));
		ToLua.Push(L, v);
		return 1;
	}
}
