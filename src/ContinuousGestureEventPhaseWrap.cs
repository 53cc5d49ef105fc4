/*
 * Exposes the ContinuousGestureEventPhase enum to Lua as read-only members None, Started, Updated
 * and Ended, plus an IntToEnum converter. Register also hooks the enum into tolua's generic
 * machinery. After Register runs, TypeTraits and StackTraits route type checks and pushes of this
 * enum through CheckType and Push below.
 */
using System;
using LuaInterface;

public class ContinuousGestureEventPhaseWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(ContinuousGestureEventPhase));
		L.RegVar("None", new LuaCSFunction(ContinuousGestureEventPhaseWrap.get_None), null);
		L.RegVar("Started", new LuaCSFunction(ContinuousGestureEventPhaseWrap.get_Started), null);
		L.RegVar("Updated", new LuaCSFunction(ContinuousGestureEventPhaseWrap.get_Updated), null);
		L.RegVar("Ended", new LuaCSFunction(ContinuousGestureEventPhaseWrap.get_Ended), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(ContinuousGestureEventPhaseWrap.IntToEnum));
		L.EndEnum();
		// Until Register runs, these trait hooks do not point at this wrapper's methods.
		TypeTraits<ContinuousGestureEventPhase>.Check = new Func<IntPtr, int, bool>(ContinuousGestureEventPhaseWrap.CheckType);
		StackTraits<ContinuousGestureEventPhase>.Push = new Action<IntPtr, ContinuousGestureEventPhase>(ContinuousGestureEventPhaseWrap.Push);
	}

	private static void Push(IntPtr L, ContinuousGestureEventPhase arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(ContinuousGestureEventPhase), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_None(IntPtr L)
	{
		ToLua.Push(L, ContinuousGestureEventPhase.None);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Started(IntPtr L)
	{
		ToLua.Push(L, ContinuousGestureEventPhase.Started);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Updated(IntPtr L)
	{
		ToLua.Push(L, ContinuousGestureEventPhase.Updated);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Ended(IntPtr L)
	{
		ToLua.Push(L, ContinuousGestureEventPhase.Ended);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-numeric value, and the number is truncated and cast
		// without a range check. So IntToEnum(2.9) gives the member with value 2, and
		// IntToEnum(99) still produces an enum holding 99.
		ContinuousGestureEventPhase v = (ContinuousGestureEventPhase)((int)LuaDLL.lua_tonumber(L, 1));
		ToLua.Push(L, v);
		return 1;
	}
}
