/*
 * Exposes CNetRes to Lua as a class with a zero-argument New constructor and readable, writable
 * buff, code and ex fields. Register binds each Lua name to a static callback between BeginClass
 * and EndClass. Every accessor takes its receiver from stack slot 1, and each setter takes the new
 * value from slot 2. Getters return 1 for the one value they push and setters return 0. Any C#
 * exception, including one caused by a nil receiver, is turned into a Lua error by
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class CNetResWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CNetRes), typeof(object));
		L.RegFunction("New", new LuaCSFunction(CNetResWrap._CreateCNetRes));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("buff", new LuaCSFunction(CNetResWrap.get_buff), new LuaCSFunction(CNetResWrap.set_buff));
		L.RegVar("code", new LuaCSFunction(CNetResWrap.get_code), new LuaCSFunction(CNetResWrap.set_code));
		L.RegVar("ex", new LuaCSFunction(CNetResWrap.get_ex), new LuaCSFunction(CNetResWrap.set_ex));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateCNetRes(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only a call with no arguments constructs an object; CNetRes.New(x) raises a Lua
			// error instead.
			if (num == 0)
			{
				CNetRes cNetRes = new CNetRes();
				ToLua.PushObject(L, cNetRes);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CNetRes.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buff(IntPtr L)
	{
		// obj is declared before the try so the catch can pass it to toluaL_exception along with
		// the nil-index message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			byte[] buff = ((CNetRes)obj).buff;
			// The byte array goes to Lua as a length-counted string; buff must be non-null, since
			// a null array throws at Length and is reported through the catch.
			LuaDLL.tolua_pushlstring(L, buff, buff.Length);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index buff on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_code(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			int code = ((CNetRes)obj).code;
			LuaDLL.lua_pushinteger(L, code);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index code on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Exception ex = ((CNetRes)obj).ex;
			ToLua.PushObject(L, ex);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ex on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buff(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CNetRes cNetRes = (CNetRes)obj;
			// CheckByteBuffer validates slot 2 as a byte buffer and raises a Lua error otherwise,
			// before the field is touched.
			byte[] buff = ToLua.CheckByteBuffer(L, 2);
			cNetRes.buff = buff;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index buff on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_code(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CNetRes cNetRes = (CNetRes)obj;
			// The Lua number is truncated toward zero, so 7.9 stores 7 and -2.5 stores -2.
			int code = (int)LuaDLL.luaL_checknumber(L, 2);
			cNetRes.code = code;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index code on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ex(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CNetRes cNetRes = (CNetRes)obj;
			// CheckObject<Exception> rejects a value that is not an Exception before the field is
			// written.
			Exception ex = (Exception)ToLua.CheckObject<Exception>(L, 2);
			cNetRes.ex = ex;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ex on a nil value");
		}
		return result;
	}
}
