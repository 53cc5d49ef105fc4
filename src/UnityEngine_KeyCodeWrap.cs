/*
 * Gives Lua a fixed set of KeyCode names: None, Backspace, Tab, Return, Escape, Space, Minus and
 * Equals, Alpha0 to Alpha9, A to Z, the four arrows, the left and right Shift, Control, Alt and
 * Windows keys, and Mouse0 to Mouse2. Each name is registered with a getter and a null setter, and
 * each getter pushes its one constant and returns 1. A KeyCode left out of this list can still
 * reach Lua, but only through IntToEnum, which turns a number into the enum.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds the KeyCode enum: its values and IntToEnum.
/// </summary>
public class UnityEngine_KeyCodeWrap
{
	/// <summary>
	/// Every RegVar and RegFunction sits between BeginEnum and EndEnum, so all of them land in the
	/// KeyCode table. Adding a key takes a RegVar line here and a matching getter below.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.KeyCode));
		// The Lua name and the getter it points to are matched by hand; nothing checks that
		// get_None really pushes KeyCode.None.
		L.RegVar("None", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_None), null);
		L.RegVar("Backspace", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Backspace), null);
		L.RegVar("Tab", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Tab), null);
		L.RegVar("Return", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Return), null);
		L.RegVar("Escape", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Escape), null);
		L.RegVar("Space", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Space), null);
		L.RegVar("Minus", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Minus), null);
		// Alpha0 to Alpha9 are registered in digit order, each with its own getter rather than one
		// shared function.
		L.RegVar("Alpha0", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Alpha0), null);
		L.RegVar("Alpha1", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Alpha1), null);
		L.RegVar("Alpha2", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Alpha2), null);
		L.RegVar("Alpha3", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Alpha3), null);
		L.RegVar("Alpha4", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Alpha4), null);
		L.RegVar("Alpha5", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Alpha5), null);
		L.RegVar("Alpha6", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Alpha6), null);
		L.RegVar("Alpha7", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Alpha7), null);
		L.RegVar("Alpha8", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Alpha8), null);
		L.RegVar("Alpha9", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Alpha9), null);
		L.RegVar("Equals", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Equals), null);
		// A to Z follow in alphabet order. A one-letter name such as L is a field of the KeyCode
		// table and has nothing to do with the LuaState parameter L.
		L.RegVar("A", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_A), null);
		L.RegVar("B", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_B), null);
		L.RegVar("C", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_C), null);
		L.RegVar("D", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_D), null);
		L.RegVar("E", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_E), null);
		L.RegVar("F", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_F), null);
		L.RegVar("G", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_G), null);
		L.RegVar("H", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_H), null);
		L.RegVar("I", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_I), null);
		L.RegVar("J", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_J), null);
		L.RegVar("K", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_K), null);
		L.RegVar("L", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_L), null);
		L.RegVar("M", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_M), null);
		L.RegVar("N", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_N), null);
		L.RegVar("O", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_O), null);
		L.RegVar("P", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_P), null);
		L.RegVar("Q", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Q), null);
		L.RegVar("R", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_R), null);
		L.RegVar("S", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_S), null);
		L.RegVar("T", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_T), null);
		L.RegVar("U", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_U), null);
		L.RegVar("V", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_V), null);
		L.RegVar("W", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_W), null);
		L.RegVar("X", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_X), null);
		L.RegVar("Y", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Y), null);
		L.RegVar("Z", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Z), null);
		// The arrows and the paired left and right modifiers are separate names, so Lua code that
		// tests both Shift keys must read RightShift and LeftShift one by one.
		L.RegVar("UpArrow", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_UpArrow), null);
		L.RegVar("DownArrow", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_DownArrow), null);
		L.RegVar("RightArrow", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_RightArrow), null);
		L.RegVar("LeftArrow", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_LeftArrow), null);
		L.RegVar("RightShift", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_RightShift), null);
		L.RegVar("LeftShift", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_LeftShift), null);
		L.RegVar("RightControl", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_RightControl), null);
		L.RegVar("LeftControl", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_LeftControl), null);
		L.RegVar("RightAlt", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_RightAlt), null);
		L.RegVar("LeftAlt", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_LeftAlt), null);
		L.RegVar("LeftWindows", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_LeftWindows), null);
		L.RegVar("RightWindows", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_RightWindows), null);
		// Mouse0 to Mouse2 are the last named values; any KeyCode not named above gets no field.
		L.RegVar("Mouse0", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Mouse0), null);
		L.RegVar("Mouse1", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Mouse1), null);
		L.RegVar("Mouse2", new LuaCSFunction(UnityEngine_KeyCodeWrap.get_Mouse2), null);
		// IntToEnum is a function, not a field, so Lua calls it with a number instead of reading
		// it.
		L.RegFunction("IntToEnum", new LuaCSFunction(UnityEngine_KeyCodeWrap.IntToEnum));
		L.EndEnum();
	}

	/// <summary>
	/// Each getter runs on every Lua read of its name and pushes the constant again; returning 1
	/// tells Lua that one value is on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_None(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.None);
		return 1;
	}

	/// <summary>
	/// Takes no arguments from the Lua stack; it only pushes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Backspace(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Backspace);
		return 1;
	}

	/// <summary>
	/// Read-only from Lua, because its RegVar was given a null setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Tab(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Tab);
		return 1;
	}

	/// <summary>
	/// One value pushed, so the count returned is 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Return(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Return);
		return 1;
	}

	/// <summary>
	/// Pairs with the Escape RegVar above; renaming one means renaming both.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Escape(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Escape);
		return 1;
	}

	/// <summary>
	/// Pushes through the ToLua.Push overload for the KeyCode type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Space(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Space);
		return 1;
	}

	/// <summary>
	/// Ignores anything already on the stack and adds one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Minus(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Minus);
		return 1;
	}

	/// <summary>
	/// First of the digit getters; Alpha1 to Alpha9 below follow the same shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Alpha0(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha0);
		return 1;
	}

	/// <summary>
	/// Same pattern: push the constant and report one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Alpha1(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha1);
		return 1;
	}

	/// <summary>
	/// Read-only, with no setter registered for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Alpha2(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha2);
		return 1;
	}

	/// <summary>
	/// Adds one value and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Alpha3(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha3);
		return 1;
	}

	/// <summary>
	/// No arguments are read from the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Alpha4(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha4);
		return 1;
	}

	/// <summary>
	/// Pairs with the Alpha5 RegVar above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Alpha5(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha5);
		return 1;
	}

	/// <summary>
	/// Pushes the constant on each read of the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Alpha6(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha6);
		return 1;
	}

	/// <summary>
	/// One result, returned as 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Alpha7(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha7);
		return 1;
	}

	/// <summary>
	/// Read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Alpha8(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha8);
		return 1;
	}

	/// <summary>
	/// Last digit getter; the Equals getter comes next.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Alpha9(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Alpha9);
		return 1;
	}

	/// <summary>
	/// The getter's name only links it to the Equals field in Lua; it is a plain static method of
	/// this class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Equals(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Equals);
		return 1;
	}

	/// <summary>
	/// First letter getter; B to Z below repeat its shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_A(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.A);
		return 1;
	}

	/// <summary>
	/// Pushes one value and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_B(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.B);
		return 1;
	}

	/// <summary>
	/// Read-only, as its RegVar has a null setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_C(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.C);
		return 1;
	}

	/// <summary>
	/// No arguments are taken from the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_D(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.D);
		return 1;
	}

	/// <summary>
	/// Runs on each read of KeyCode.E in Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_E(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.E);
		return 1;
	}

	/// <summary>
	/// Pairs with the F RegVar above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_F(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.F);
		return 1;
	}

	/// <summary>
	/// One result is left for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_G(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.G);
		return 1;
	}

	/// <summary>
	/// Pushes the constant, never a number computed from it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_H(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.H);
		return 1;
	}

	/// <summary>
	/// Read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_I(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.I);
		return 1;
	}

	/// <summary>
	/// Pushes one value and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_J(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.J);
		return 1;
	}

	/// <summary>
	/// No setter is registered, so this getter is the only binding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_K(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.K);
		return 1;
	}

	/// <summary>
	/// Named get_L even though every callback's parameter is also called L; the method name and the
	/// pointer do not clash.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_L(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.L);
		return 1;
	}

	/// <summary>
	/// Adds one value to the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_M(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.M);
		return 1;
	}

	/// <summary>
	/// Pairs with the N RegVar above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_N(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.N);
		return 1;
	}

	/// <summary>
	/// Pushes the constant and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_O(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.O);
		return 1;
	}

	/// <summary>
	/// Read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_P(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.P);
		return 1;
	}

	/// <summary>
	/// Takes no arguments from the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Q(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Q);
		return 1;
	}

	/// <summary>
	/// One result is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_R(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.R);
		return 1;
	}

	/// <summary>
	/// Runs on each read of KeyCode.S.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_S(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.S);
		return 1;
	}

	/// <summary>
	/// Pushes one value and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_T(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.T);
		return 1;
	}

	/// <summary>
	/// Read-only, with a null setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_U(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.U);
		return 1;
	}

	/// <summary>
	/// Pairs with the V RegVar above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_V(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.V);
		return 1;
	}

	/// <summary>
	/// One value is pushed on each read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_W(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.W);
		return 1;
	}

	/// <summary>
	/// Pushes the constant and reports one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_X(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.X);
		return 1;
	}

	/// <summary>
	/// No arguments are read from the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Y(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Y);
		return 1;
	}

	/// <summary>
	/// Last letter getter; the arrow getters follow.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Z(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Z);
		return 1;
	}

	/// <summary>
	/// First of the four arrow getters, each pushing one constant.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UpArrow(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.UpArrow);
		return 1;
	}

	/// <summary>
	/// Pushes one value and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DownArrow(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.DownArrow);
		return 1;
	}

	/// <summary>
	/// Read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RightArrow(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.RightArrow);
		return 1;
	}

	/// <summary>
	/// Pairs with the LeftArrow RegVar above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LeftArrow(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.LeftArrow);
		return 1;
	}

	/// <summary>
	/// Each side of a modifier has its own getter; this is the right Shift key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RightShift(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.RightShift);
		return 1;
	}

	/// <summary>
	/// The left Shift key, kept apart from RightShift.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LeftShift(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.LeftShift);
		return 1;
	}

	/// <summary>
	/// Pushes one value and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RightControl(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.RightControl);
		return 1;
	}

	/// <summary>
	/// Read-only, with a null setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LeftControl(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.LeftControl);
		return 1;
	}

	/// <summary>
	/// One result is left for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RightAlt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.RightAlt);
		return 1;
	}

	/// <summary>
	/// Pairs with the LeftAlt RegVar above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LeftAlt(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.LeftAlt);
		return 1;
	}

	/// <summary>
	/// Pushes the constant on each read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LeftWindows(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.LeftWindows);
		return 1;
	}

	/// <summary>
	/// Last modifier getter; the mouse getters follow.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RightWindows(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.RightWindows);
		return 1;
	}

	/// <summary>
	/// First of the three mouse getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Mouse0(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Mouse0);
		return 1;
	}

	/// <summary>
	/// Pushes one value and returns 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Mouse1(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Mouse1);
		return 1;
	}

	/// <summary>
	/// Last named getter; any other key reaches Lua only through IntToEnum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Mouse2(IntPtr L)
	{
		ToLua.Push(L, UnityEngine.KeyCode.Mouse2);
		return 1;
	}

	/// <summary>
	/// lua_tonumber does not check its argument: nil or a non-numeric string reads as 0, and 12.9
	/// truncates to 12 before the cast. The cast accepts any int, so a value that matches no
	/// KeyCode member is pushed unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		UnityEngine.KeyCode v = (UnityEngine.KeyCode)((int)LuaDLL.lua_tonumber(L, 1));
		ToLua.Push(L, v);
		return 1;
	}
}
