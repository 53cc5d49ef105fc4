/*
 * Binds five members of DOTween's Ease enum to Lua as fields, plus IntToEnum, which turns a number
 * into an Ease. Register must open with BeginEnum and close with EndEnum so that every RegVar and
 * RegFunction between them lands on the enum's table. Each getter pushes one value and returns 1,
 * which is the number of results it leaves on the Lua stack.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds the Ease enum: its values and IntToEnum.
/// </summary>
public class DG_Tweening_EaseWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(DG.Tweening.Ease));
		// The setter is null, so Lua can read these fields but is given no way to assign them.
		L.RegVar("Unset", new LuaCSFunction(DG_Tweening_EaseWrap.get_Unset), null);
		L.RegVar("Linear", new LuaCSFunction(DG_Tweening_EaseWrap.get_Linear), null);
		L.RegVar("InQuad", new LuaCSFunction(DG_Tweening_EaseWrap.get_InQuad), null);
		L.RegVar("OutQuad", new LuaCSFunction(DG_Tweening_EaseWrap.get_OutQuad), null);
		L.RegVar("InOutQuad", new LuaCSFunction(DG_Tweening_EaseWrap.get_InOutQuad), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(DG_Tweening_EaseWrap.IntToEnum));
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Unset(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.Unset);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Linear(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.Linear);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InQuad(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.InQuad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OutQuad(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.OutQuad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_InOutQuad(IntPtr L)
	{
		ToLua.Push(L, DG.Tweening.Ease.InOutQuad);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// The double from argument 1 is cut toward zero by the int cast, so 2.9 becomes 2. A
		// non-number reads as 0, and there is no range check, so a number outside the named values
		// still yields an Ease.
		DG.Tweening.Ease v = (DG.Tweening.Ease)((int)LuaDLL.lua_tonumber(L, 1));
		ToLua.Push(L, v);
		return 1;
	}
}
