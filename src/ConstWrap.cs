/*
 * Publishes a Lua table named Const that holds two writable flags, UseAssetBundle and
 * LuaBundleMode, plus a set of read-only strings. Register opens a static library rather than a
 * class, so no instance is involved and the getters read nothing from the stack. The flag
 * accessors read and write the static Const fields directly, so a change made from Lua is visible
 * to C#, and the reverse. The string getters push literals held in this wrapper. Each getter
 * returns 1 and each setter 0, and exceptions are passed to Lua through toluaL_exception.
 */
using System;
using LuaInterface;

public class ConstWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Const");
		L.RegVar("UseAssetBundle", new LuaCSFunction(ConstWrap.get_UseAssetBundle), new LuaCSFunction(ConstWrap.set_UseAssetBundle));
		L.RegVar("LuaBundleMode", new LuaCSFunction(ConstWrap.get_LuaBundleMode), new LuaCSFunction(ConstWrap.set_LuaBundleMode));
		// A null setter registers this entry and the string entries after it with no setter
		// reachable from Lua.
		L.RegVar("kAesKey", new LuaCSFunction(ConstWrap.get_kAesKey), null);
		L.RegVar("AssetListFileName", new LuaCSFunction(ConstWrap.get_AssetListFileName), null);
		L.RegVar("kResArtDir", new LuaCSFunction(ConstWrap.get_kResArtDir), null);
		L.RegVar("kResluaDir", new LuaCSFunction(ConstWrap.get_kResluaDir), null);
		L.RegVar("kApkName", new LuaCSFunction(ConstWrap.get_kApkName), null);
		L.RegVar("kResCfgDir", new LuaCSFunction(ConstWrap.get_kResCfgDir), null);
		L.RegVar("kDbName", new LuaCSFunction(ConstWrap.get_kDbName), null);
		L.RegVar("kPackName", new LuaCSFunction(ConstWrap.get_kPackName), null);
		L.RegVar("kPatchName", new LuaCSFunction(ConstWrap.get_kPatchName), null);
		L.RegVar("kMyCache", new LuaCSFunction(ConstWrap.get_kMyCache), null);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UseAssetBundle(IntPtr L)
	{
		int result;
		try
		{
			// The live static field is read on each access, so the value is never cached on the
			// Lua side.
			LuaDLL.lua_pushboolean(L, Const.UseAssetBundle);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LuaBundleMode(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushboolean(L, Const.LuaBundleMode);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_kAesKey(IntPtr L)
	{
		int result;
		try
		{
			// The string is a literal held in this wrapper and is not read from Const.
			LuaDLL.lua_pushstring(L, "AES_KEY_PLACEHOLDER");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AssetListFileName(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "asset_list.json");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_kResArtDir(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "resource");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_kResluaDir(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "lua");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_kApkName(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "rmg.apk");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_kResCfgDir(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "dataconfig");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_kDbName(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "rummy.db");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_kPackName(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "pack.db");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_kPatchName(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "patch.db");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_kMyCache(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushstring(L, "mycache");
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_UseAssetBundle(IntPtr L)
	{
		int result;
		try
		{
			// Slot 2 holds the assigned value, matching the instance setters where slot 1 is the
			// receiver; a non-boolean raises a Lua error and leaves Const unchanged.
			bool useAssetBundle = LuaDLL.luaL_checkboolean(L, 2);
			// The write goes straight to the static field, so it affects every later reader in C#
			// and in Lua.
			Const.UseAssetBundle = useAssetBundle;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LuaBundleMode(IntPtr L)
	{
		int result;
		try
		{
			// The same rule as UseAssetBundle applies: a Lua boolean is required, and it is
			// written directly to Const.LuaBundleMode.
			bool luaBundleMode = LuaDLL.luaL_checkboolean(L, 2);
			Const.LuaBundleMode = luaBundleMode;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
