/*
 * Every Lua-facing function here follows the same path. CheckArgsCount rejects any other number of
 * arguments, the arguments are read by position, and the matching static Utils method runs. Its
 * result is then pushed, and the number of pushed values is returned. Any exception, whether from
 * a bad argument or from the file system, is caught and handed to toluaL_exception, so it reaches
 * Lua as an error instead of leaving the callback.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes the static Utils file, version and bit helpers to Lua. Byte arrays come back as arrays
/// that Lua indexes, not as strings; a missing file gives nil.
/// </summary>
public class UtilsWrap
{
	public static void Register(LuaState L)
	{
		// The strings given to RegFunction are the names Lua code calls; New maps to _CreateUtils.
		L.BeginClass(typeof(Utils), typeof(object));
		L.RegFunction("GetAssetsPath", new LuaCSFunction(UtilsWrap.GetAssetsPath));
		L.RegFunction("IsFileExist", new LuaCSFunction(UtilsWrap.IsFileExist));
		L.RegFunction("ReadAllTextFromFile", new LuaCSFunction(UtilsWrap.ReadAllTextFromFile));
		L.RegFunction("ReadAllBytesFromFile", new LuaCSFunction(UtilsWrap.ReadAllBytesFromFile));
		L.RegFunction("GetBytes", new LuaCSFunction(UtilsWrap.GetBytes));
		L.RegFunction("ReadStreamingAssets", new LuaCSFunction(UtilsWrap.ReadStreamingAssets));
		L.RegFunction("TimeCompare", new LuaCSFunction(UtilsWrap.TimeCompare));
		L.RegFunction("VersionCompare", new LuaCSFunction(UtilsWrap.VersionCompare));
		L.RegFunction("DeleteFolder", new LuaCSFunction(UtilsWrap.DeleteFolder));
		L.RegFunction("DeleteFile", new LuaCSFunction(UtilsWrap.DeleteFile));
		L.RegFunction("BitLshift", new LuaCSFunction(UtilsWrap.BitLshift));
		L.RegFunction("ReadFileEncryptBts", new LuaCSFunction(UtilsWrap.ReadFileEncryptBts));
		L.RegFunction("New", new LuaCSFunction(UtilsWrap._CreateUtils));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAssetsPath(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Path.Combine returns its second part unchanged when that part is rooted, so an
			// absolute argument such as "/tmp/a.txt" ignores the data path.
			string str = Utils.GetAssetsPath(ToLua.CheckString(L, 1));
			LuaDLL.lua_pushstring(L, str);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsFileExist(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			bool flag = Utils.IsFileExist(ToLua.CheckString(L, 1));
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
	private static int ReadAllTextFromFile(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// File.ReadAllText throws for a missing file, so this gives a Lua error where
			// ReadAllBytesFromFile gives nil.
			string str = Utils.ReadAllTextFromFile(ToLua.CheckString(L, 1));
			LuaDLL.lua_pushstring(L, str);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadAllBytesFromFile(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			byte[] array = Utils.ReadAllBytesFromFile(ToLua.CheckString(L, 1));
			// The cast to Array selects the array overload of ToLua.Push.
			ToLua.Push(L, (Array)array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBytes(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The persistent data path is searched before the streaming assets, so a file written
			// there at run time shadows a shipped file with the same relative path.
			byte[] array = Utils.GetBytes(ToLua.CheckString(L, 1));
			ToLua.Push(L, (Array)array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadStreamingAssets(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			byte[] array = Utils.ReadStreamingAssets(ToLua.CheckString(L, 1));
			ToLua.Push(L, (Array)array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TimeCompare(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			// The arguments are time1, time2 and format, and the result is true only when time2 is
			// strictly later, so equal times give false. A string that does not match the format
			// makes ParseExact throw, which Lua sees as an error.
			bool flag = Utils.TimeCompare(ToLua.CheckString(L, 1), ToLua.CheckString(L, 2), ToLua.CheckString(L, 3));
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
	private static int VersionCompare(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Missing parts count as 0, so "1.2" against "1.2.0" is false either way round. "1.9"
			// against "1.10" is true. A part that is not an integer, such as "2b", makes int.Parse
			// throw.
			bool flag = Utils.VersionCompare(ToLua.CheckString(L, 1), ToLua.CheckString(L, 2));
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
	private static int DeleteFolder(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Utils.DeleteFolder(ToLua.CheckString(L, 1));
			// Nothing is pushed, so the Lua call returns no values. A path that does not exist is
			// skipped and is not an error.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DeleteFile(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Utils.DeleteFile(ToLua.CheckString(L, 1));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BitLshift(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both numbers are truncated to int before the shift. C# uses only the low five bits
			// of an int shift count, so (1, 33) gives 2. (1, 31) overflows to -2147483648, which
			// is pushed as a negative integer.
			int num = Utils.BitLshift((int)LuaDLL.luaL_checknumber(L, 1), (int)LuaDLL.luaL_checknumber(L, 2));
			LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ReadFileEncryptBts(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Utils.ReadFileEncryptBts throws whatever bytes it is given, so once the argument
			// check passes, this call always ends in a Lua error carrying that exception's
			// message.
			byte[] array = Utils.ReadFileEncryptBts(ToLua.CheckByteBuffer(L, 1));
			ToLua.Push(L, (Array)array);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateUtils(IntPtr L)
	{
		int result;
		try
		{
			// New accepts only zero arguments: with none it pushes a fresh Utils object, and with
			// any it raises the message below through luaL_throw.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Utils obj = new Utils();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Utils.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
