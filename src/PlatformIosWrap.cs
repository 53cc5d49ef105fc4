using System;
using LuaInterface;

/// <summary>
/// Exposes PlatformIos to Lua as a PlatformBase; it adds no public member of its own.
/// </summary>
public class PlatformIosWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PlatformIos), typeof(PlatformBase));
		L.RegFunction("__eq", new LuaCSFunction(PlatformIosWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object @object = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool flag = @object == object2;
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
