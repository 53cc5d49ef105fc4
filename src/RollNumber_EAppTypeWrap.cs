/*
 * Publishes RollNumber.EAppType's Gold and Money to Lua as read-only fields and adds IntToEnum for
 * turning a number into the enum. Register also installs the check and push hooks that generic
 * tolua paths use for this enum, so those paths rely on Register having run.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds the RollNumber.EAppType enum and registers its type check and push hooks for generic
/// tolua calls.
/// </summary>
public class RollNumber_EAppTypeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(RollNumber.EAppType));
		L.RegVar("Gold", new LuaCSFunction(RollNumber_EAppTypeWrap.get_Gold), null);
		L.RegVar("Money", new LuaCSFunction(RollNumber_EAppTypeWrap.get_Money), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(RollNumber_EAppTypeWrap.IntToEnum));
		L.EndEnum();
		TypeTraits<RollNumber.EAppType>.Check = new Func<IntPtr, int, bool>(RollNumber_EAppTypeWrap.CheckType);
		StackTraits<RollNumber.EAppType>.Push = new Action<IntPtr, RollNumber.EAppType>(RollNumber_EAppTypeWrap.Push);
	}

	private static void Push(IntPtr L, RollNumber.EAppType arg)
	{
		ToLua.Push(L, arg);
	}

	private static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(RollNumber.EAppType), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Gold(IntPtr L)
	{
		ToLua.Push(L, RollNumber.EAppType.Gold);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Money(IntPtr L)
	{
		ToLua.Push(L, RollNumber.EAppType.Money);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives 0 for a non-number; 3.8 becomes 3, and the cast accepts any int even
		// without a matching member.
		RollNumber.EAppType v = (RollNumber.EAppType)((int)LuaDLL.lua_tonumber(L, 1));
		ToLua.Push(L, v);
		return 1;
	}
}
