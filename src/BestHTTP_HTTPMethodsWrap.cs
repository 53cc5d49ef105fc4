/*
 * Binds the HTTPMethods enum for Lua. The values are registered between BeginEnum and EndEnum,
 * each with a getter that pushes its constant and no setter, and IntToEnum turns a Lua number into
 * a value of the enum.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds the HTTPMethods enum: its values and IntToEnum.
/// </summary>
public class BestHTTP_HTTPMethodsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(BestHTTP.HTTPMethods));
		L.RegVar("Get", new LuaCSFunction(BestHTTP_HTTPMethodsWrap.get_Get), null);
		L.RegVar("Head", new LuaCSFunction(BestHTTP_HTTPMethodsWrap.get_Head), null);
		L.RegVar("Post", new LuaCSFunction(BestHTTP_HTTPMethodsWrap.get_Post), null);
		L.RegVar("Put", new LuaCSFunction(BestHTTP_HTTPMethodsWrap.get_Put), null);
		L.RegVar("Delete", new LuaCSFunction(BestHTTP_HTTPMethodsWrap.get_Delete), null);
		L.RegVar("Patch", new LuaCSFunction(BestHTTP_HTTPMethodsWrap.get_Patch), null);
		L.RegFunction("IntToEnum", new LuaCSFunction(BestHTTP_HTTPMethodsWrap.IntToEnum));
		L.EndEnum();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Get(IntPtr L)
	{
		// The getters ignore the stack, always push the same constant and return 1 for that one
		// value.
		ToLua.Push(L, BestHTTP.HTTPMethods.Get);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Head(IntPtr L)
	{
		ToLua.Push(L, BestHTTP.HTTPMethods.Head);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Post(IntPtr L)
	{
		ToLua.Push(L, BestHTTP.HTTPMethods.Post);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Put(IntPtr L)
	{
		ToLua.Push(L, BestHTTP.HTTPMethods.Put);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Delete(IntPtr L)
	{
		ToLua.Push(L, BestHTTP.HTTPMethods.Delete);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Patch(IntPtr L)
	{
		ToLua.Push(L, BestHTTP.HTTPMethods.Patch);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IntToEnum(IntPtr L)
	{
		// lua_tonumber gives a double, which the int cast truncates toward zero, so 2.7 becomes 2;
		// a non-number reads as 0, and the enum cast does not check that the result names a
		// member.
		BestHTTP.HTTPMethods v = (BestHTTP.HTTPMethods)((int)LuaDLL.lua_tonumber(L, 1));
		ToLua.Push(L, v);
		return 1;
	}
}
