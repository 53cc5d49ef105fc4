/*
 * Exposes ImageCropper.Settings to Lua through tolua. Register describes the type to a LuaState,
 * binding a zero-argument constructor, a tostring metamethod and sixteen fields as getter/setter
 * pairs. Each accessor is a static callback that finds the Settings object at Lua stack slot 1
 * and, for setters, the new value at slot 2. Getters read the C# field and push one Lua value,
 * while setters convert the Lua value to the field's C# type, assign it and push nothing. Every
 * callback catches C# exceptions and passes them to toluaL_exception so they surface in Lua as
 * errors.
 */
using System;
using LuaInterface;

public class ImageCropper_SettingsWrap
{
	/// <summary>
	/// Builds the Lua-side class table; the BeginClass and EndClass calls bracket every
	/// registration in between, so new entries must go before EndClass to land on this class.
	/// </summary>
	public static void Register(LuaState L)
	{
		// System.Object is given as the base type, so lookups that miss on this class fall through
		// to whatever tolua has registered for object.
		L.BeginClass(typeof(ImageCropper.Settings), typeof(System.Object));
		// Lua code creates an instance with Settings.New(); the name maps to
		// _CreateImageCropper_Settings, which accepts no arguments.
		L.RegFunction("New", _CreateImageCropper_Settings);
		// Uses tolua's shared tostring helper for the __tostring metamethod instead of a
		// Settings-specific one.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs the Lua field name with a getter and a setter callback; reading
		// obj.autoZoomEnabled in Lua calls the getter and assigning it calls the setter. The Lua
		// name must match the callbacks' field for the pair to stay consistent.
		L.RegVar("autoZoomEnabled", get_autoZoomEnabled, set_autoZoomEnabled);
		L.RegVar("pixelPerfectSelection", get_pixelPerfectSelection, set_pixelPerfectSelection);
		L.RegVar("ovalSelection", get_ovalSelection, set_ovalSelection);
		L.RegVar("markTextureNonReadable", get_markTextureNonReadable, set_markTextureNonReadable);
		L.RegVar("imageBackground", get_imageBackground, set_imageBackground);
		L.RegVar("visibleButtons", get_visibleButtons, set_visibleButtons);
		L.RegVar("guidelinesVisibility", get_guidelinesVisibility, set_guidelinesVisibility);
		L.RegVar("initialOrientation", get_initialOrientation, set_initialOrientation);
		// Size limits are Vector2 values on both sides, converted with tolua's Vector2 helpers
		// rather than as plain numbers.
		L.RegVar("selectionMinSize", get_selectionMinSize, set_selectionMinSize);
		L.RegVar("selectionMaxSize", get_selectionMaxSize, set_selectionMaxSize);
		L.RegVar("selectionMinAspectRatio", get_selectionMinAspectRatio, set_selectionMinAspectRatio);
		L.RegVar("selectionMaxAspectRatio", get_selectionMaxAspectRatio, set_selectionMaxAspectRatio);
		// The four padding fields are single-precision floats, exposed to Lua as ordinary numbers.
		L.RegVar("selectionInitialPaddingLeft", get_selectionInitialPaddingLeft, set_selectionInitialPaddingLeft);
		L.RegVar("selectionInitialPaddingTop", get_selectionInitialPaddingTop, set_selectionInitialPaddingTop);
		L.RegVar("selectionInitialPaddingRight", get_selectionInitialPaddingRight, set_selectionInitialPaddingRight);
		L.RegVar("selectionInitialPaddingBottom", get_selectionInitialPaddingBottom, set_selectionInitialPaddingBottom);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback of the LuaCSFunction delegate
	/// type, which ahead-of-time compiled Unity builds need before native Lua code can call it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateImageCropper_Settings(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments on the stack, so New() yields 0 and New(x)
			// yields 1.
			int count = LuaDLL.lua_gettop(L);

			// Only the empty call is a valid constructor form; any argument count above zero takes
			// the error branch.
			if (count == 0)
			{
				ImageCropper.Settings obj = new ImageCropper.Settings();
				// The return value tells Lua how many results were pushed, here the single new
				// object.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Raises a Lua error naming the constructor instead of ignoring the extra
				// arguments.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ImageCropper.Settings.New");
			}
		}
		catch(Exception e)
		{
			// Any exception thrown by the constructor or by PushObject is turned into a Lua error
			// here.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_autoZoomEnabled(IntPtr L)
	{
		// Declared outside the try so the catch block can pass whatever object was resolved before
		// the failure.
		object o = null;

		try
		{
			// Slot 1 holds the receiver, as Lua passes obj when evaluating obj.field.
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds some other type, the cast throws InvalidCastException; if it is nil,
			// reading the field throws NullReferenceException. Either way control lands in the
			// catch block.
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			System.Boolean ret = obj.autoZoomEnabled;
			// Booleans are pushed directly with lua_pushboolean; the Color, Vector2 and enum
			// getters below go through ToLua.Push instead.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The message names the field so a failure on a nil receiver reports which member was
			// being read.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoZoomEnabled on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pixelPerfectSelection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			System.Boolean ret = obj.pixelPerfectSelection;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pixelPerfectSelection on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ovalSelection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			System.Boolean ret = obj.ovalSelection;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ovalSelection on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_markTextureNonReadable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			System.Boolean ret = obj.markTextureNonReadable;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index markTextureNonReadable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_imageBackground(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			UnityEngine.Color ret = obj.imageBackground;
			// Color is pushed through ToLua.Push, which picks the conversion for
			// UnityEngine.Color.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index imageBackground on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_visibleButtons(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			ImageCropper.Button ret = obj.visibleButtons;
			// The enum value goes through ToLua.Push as well, and set_visibleButtons reads it back
			// with CheckObject, so Lua sees the enum as tolua represents it rather than as a bare
			// number.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index visibleButtons on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_guidelinesVisibility(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			ImageCropper.Visibility ret = obj.guidelinesVisibility;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index guidelinesVisibility on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_initialOrientation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			ImageCropper.Orientation ret = obj.initialOrientation;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index initialOrientation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_selectionMinSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			// The same Vector2 push is used for selectionMaxSize.
			UnityEngine.Vector2 ret = obj.selectionMinSize;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selectionMinSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_selectionMaxSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			UnityEngine.Vector2 ret = obj.selectionMaxSize;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selectionMaxSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_selectionMinAspectRatio(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			System.Single ret = obj.selectionMinAspectRatio;
			// The float is widened to a Lua number; for example 1.5f arrives in Lua as exactly
			// 1.5.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selectionMinAspectRatio on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_selectionMaxAspectRatio(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			System.Single ret = obj.selectionMaxAspectRatio;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selectionMaxAspectRatio on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_selectionInitialPaddingLeft(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			System.Single ret = obj.selectionInitialPaddingLeft;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selectionInitialPaddingLeft on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_selectionInitialPaddingTop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			System.Single ret = obj.selectionInitialPaddingTop;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selectionInitialPaddingTop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_selectionInitialPaddingRight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			System.Single ret = obj.selectionInitialPaddingRight;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selectionInitialPaddingRight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_selectionInitialPaddingBottom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			System.Single ret = obj.selectionInitialPaddingBottom;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selectionInitialPaddingBottom on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_autoZoomEnabled(IntPtr L)
	{
		object o = null;

		try
		{
			// For setters Lua passes the receiver in slot 1 and the assigned value in slot 2.
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			// luaL_checkboolean raises a Lua error when slot 2 does not hold a boolean, so the
			// field is left unchanged.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.autoZoomEnabled = arg0;
			// Returns 0 because an assignment produces no Lua results.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoZoomEnabled on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pixelPerfectSelection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.pixelPerfectSelection = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pixelPerfectSelection on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ovalSelection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ovalSelection = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ovalSelection on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_markTextureNonReadable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.markTextureNonReadable = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index markTextureNonReadable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_imageBackground(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			// Converts the Lua value in slot 2 to a UnityEngine.Color using tolua's Color helper.
			UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.imageBackground = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index imageBackground on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_visibleButtons(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			// CheckObject verifies slot 2 against the ImageCropper.Button type before the cast
			// unboxes it to the enum.
			ImageCropper.Button arg0 = (ImageCropper.Button)ToLua.CheckObject(L, 2, typeof(ImageCropper.Button));
			obj.visibleButtons = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index visibleButtons on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_guidelinesVisibility(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			// Same type check as visibleButtons, applied to ImageCropper.Visibility.
			ImageCropper.Visibility arg0 = (ImageCropper.Visibility)ToLua.CheckObject(L, 2, typeof(ImageCropper.Visibility));
			obj.guidelinesVisibility = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index guidelinesVisibility on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_initialOrientation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			// Same type check, applied to ImageCropper.Orientation.
			ImageCropper.Orientation arg0 = (ImageCropper.Orientation)ToLua.CheckObject(L, 2, typeof(ImageCropper.Orientation));
			obj.initialOrientation = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index initialOrientation on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_selectionMinSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			// Reads slot 2 with tolua's Vector2 conversion, the counterpart of the Push used in
			// get_selectionMinSize.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.selectionMinSize = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selectionMinSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_selectionMaxSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			// Same conversion as selectionMinSize; neither setter compares the minimum against the
			// maximum.
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.selectionMaxSize = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selectionMaxSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_selectionMinAspectRatio(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			// luaL_checknumber returns a double, and the cast narrows it to float; for example 0.1
			// is stored as the nearest single-precision value, so reading it back may not give
			// exactly 0.1.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.selectionMinAspectRatio = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selectionMinAspectRatio on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_selectionMaxAspectRatio(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			// The value is stored as given, with no range check against selectionMinAspectRatio.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.selectionMaxAspectRatio = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selectionMaxAspectRatio on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_selectionInitialPaddingLeft(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			// Padding values get the same double-to-float narrowing; a non-number in slot 2 raises
			// a Lua error before the field is touched.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.selectionInitialPaddingLeft = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selectionInitialPaddingLeft on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_selectionInitialPaddingTop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.selectionInitialPaddingTop = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selectionInitialPaddingTop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_selectionInitialPaddingRight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.selectionInitialPaddingRight = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selectionInitialPaddingRight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_selectionInitialPaddingBottom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ImageCropper.Settings obj = (ImageCropper.Settings)o;
			// Because the value is checked before the assignment, a failed check leaves the
			// previous padding in place.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.selectionInitialPaddingBottom = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// A failure in the type check, the cast or the assignment all end here, with the field
			// name in the error message.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index selectionInitialPaddingBottom on a nil value");
		}
	}
}
