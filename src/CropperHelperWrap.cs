/*
 * Binds CropperHelper, a MonoBehaviour, for Lua: StartCrop and four fields that can be read and
 * written. StartCrop decides from the number of stack slots which optional arguments to read and
 * passes null for the rest. The field getters push a boolean or a float as a Lua number, and the
 * setters check slot 2 as a boolean or a number before assigning. Every callback catches
 * exceptions and returns what toluaL_exception gives.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Exposes CropperHelper to Lua: StartCrop with its optional arguments, and the fields that build
/// the default crop settings.
/// </summary>
public class CropperHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CropperHelper), typeof(MonoBehaviour));
		L.RegFunction("StartCrop", new LuaCSFunction(CropperHelperWrap.StartCrop));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// All four fields register both a getter and a setter.
		L.RegVar("ovalSelection", new LuaCSFunction(CropperHelperWrap.get_ovalSelection), new LuaCSFunction(CropperHelperWrap.set_ovalSelection));
		L.RegVar("autoZoom", new LuaCSFunction(CropperHelperWrap.get_autoZoom), new LuaCSFunction(CropperHelperWrap.set_autoZoom));
		L.RegVar("minAspectRatio", new LuaCSFunction(CropperHelperWrap.get_minAspectRatio), new LuaCSFunction(CropperHelperWrap.set_minAspectRatio));
		L.RegVar("maxAspectRatio", new LuaCSFunction(CropperHelperWrap.get_maxAspectRatio), new LuaCSFunction(CropperHelperWrap.set_maxAspectRatio));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartCrop(IntPtr L)
	{
		int result;
		try
		{
			// The settings and the two functions are optional: from two to five stack slots, the
			// helper first. Any other count raises a Lua error.
			int num = LuaDLL.lua_gettop(L);
			if (num < 2 || num > 5)
			{
				// The return inside the try leaves at once with luaL_throw's result, so none of
				// the arguments is read.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: CropperHelper.StartCrop");
			}
			CropperHelper cropperHelper = (CropperHelper)ToLua.CheckObject<CropperHelper>(L, 1);
			GameObject cropperGo = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			// Each optional slot is read only if the count reaches it: with 3 slots the settings
			// are checked while onShow and onResizePolicy stay null, and with 2 slots all three
			// are null.
			ImageCropper.Settings settings = num >= 3 ? (ImageCropper.Settings)ToLua.CheckObject<ImageCropper.Settings>(L, 3) : null;
			LuaFunction onShow = num >= 4 ? ToLua.CheckLuaFunction(L, 4) : null;
			LuaFunction onResizePolicy = num >= 5 ? ToLua.CheckLuaFunction(L, 5) : null;
			cropperHelper.StartCrop(cropperGo, settings, onShow, onResizePolicy);
			// Nothing is pushed, so StartCrop returns no values to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ovalSelection(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool ovalSelection = ((CropperHelper)obj).ovalSelection;
			// The bool is pushed as a Lua boolean, so Lua sees true or false, not 1 or 0.
			LuaDLL.lua_pushboolean(L, ovalSelection);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ovalSelection on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_autoZoom(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool autoZoom = ((CropperHelper)obj).autoZoom;
			LuaDLL.lua_pushboolean(L, autoZoom);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index autoZoom on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_minAspectRatio(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float minAspectRatio = ((CropperHelper)obj).minAspectRatio;
			LuaDLL.lua_pushnumber(L, (double)minAspectRatio);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index minAspectRatio on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxAspectRatio(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float maxAspectRatio = ((CropperHelper)obj).maxAspectRatio;
			LuaDLL.lua_pushnumber(L, (double)maxAspectRatio);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxAspectRatio on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ovalSelection(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CropperHelper cropperHelper = (CropperHelper)obj;
			// luaL_checkboolean reads slot 2 as the new value; the object in slot 1 is only cast,
			// not checked.
			bool ovalSelection = LuaDLL.luaL_checkboolean(L, 2);
			cropperHelper.ovalSelection = ovalSelection;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ovalSelection on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_autoZoom(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CropperHelper cropperHelper = (CropperHelper)obj;
			bool autoZoom = LuaDLL.luaL_checkboolean(L, 2);
			cropperHelper.autoZoom = autoZoom;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index autoZoom on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_minAspectRatio(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CropperHelper cropperHelper = (CropperHelper)obj;
			// luaL_checknumber gives a double that the cast narrows to float, so 4/3 is stored as
			// 1.3333334 and reads back through the getter as 1.33333337306976.
			float minAspectRatio = (float)LuaDLL.luaL_checknumber(L, 2);
			cropperHelper.minAspectRatio = minAspectRatio;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index minAspectRatio on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxAspectRatio(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CropperHelper cropperHelper = (CropperHelper)obj;
			// The same narrowing applies as for minAspectRatio; nothing here compares the two
			// ratios.
			float maxAspectRatio = (float)LuaDLL.luaL_checknumber(L, 2);
			cropperHelper.maxAspectRatio = maxAspectRatio;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxAspectRatio on a nil value");
		}
		return result;
	}
}
