/*
 * Gives Lua ZipHelper.UnZipBts and a no-argument New. Each call checks its arguments, runs the C#
 * code, pushes the result and returns the count of values pushed. Any exception, such as a damaged
 * zip or a wrong password, is turned into a Lua error through toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ZipHelper's extraction to Lua; the zip comes as a Lua string of bytes.
/// </summary>
public class ZipHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ZipHelper), typeof(object));
		L.RegFunction("UnZipBts", new LuaCSFunction(ZipHelperWrap.UnZipBts));
		L.RegFunction("New", new LuaCSFunction(ZipHelperWrap._CreateZipHelper));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnZipBts(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			byte[] bts = ToLua.CheckByteBuffer(L, 1);
			// The arguments are the zip bytes, the target folder, the password and overWrite, in
			// that order. Argument 4 must be a real boolean, so nil or 0 fails the check. UnZipBts
			// either returns true or throws, so Lua receives true or an error.
			bool flag = ZipHelper.UnZipBts(bts, ToLua.CheckString(L, 2), ToLua.CheckString(L, 3), LuaDLL.luaL_checkboolean(L, 4));
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateZipHelper(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				// Only a call with no arguments creates an object; any argument leads to the
				// luaL_throw below.
				ZipHelper obj = new ZipHelper();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ZipHelper.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
