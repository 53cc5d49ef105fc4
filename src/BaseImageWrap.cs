/*
 * Binds BaseImage for Lua as a subclass of MaskableGraphic. Register opens a class table, attaches
 * each callback under a Lua name and closes it; each callback then runs when Lua calls the
 * matching method or reads or writes the matching field. Every callback takes the image from stack
 * slot 1, calls or reads the C# member, pushes any result and returns how many values it pushed.
 * Methods check the argument count and the image's type first, while property accessors only cast
 * slot 1. Each callback catches exceptions and returns what toluaL_exception gives for them.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Exposes BaseImage to Lua: its sprites, the layout sizes they give and the raycast filter.
/// </summary>
public class BaseImageWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar below must come after this call and before EndClass, which
		// closes the class table they fill.
		L.BeginClass(typeof(BaseImage), typeof(UnityEngine.UI.MaskableGraphic));
		L.RegFunction("OnAfterDeserialize", new LuaCSFunction(BaseImageWrap.OnAfterDeserialize));
		L.RegFunction("OnBeforeSerialize", new LuaCSFunction(BaseImageWrap.OnBeforeSerialize));
		L.RegFunction("CalculateLayoutInputHorizontal", new LuaCSFunction(BaseImageWrap.CalculateLayoutInputHorizontal));
		L.RegFunction("CalculateLayoutInputVertical", new LuaCSFunction(BaseImageWrap.CalculateLayoutInputVertical));
		L.RegFunction("IsRaycastLocationValid", new LuaCSFunction(BaseImageWrap.IsRaycastLocationValid));
		// __eq and __tostring are Lua metamethods, so == between two wrapped images and tostring()
		// go to the shared ToLua handlers rather than to callbacks in this class.
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// sprite and overrideSprite get both a getter and a setter; the properties from
		// mainTexture down pass null as the setter, so no write function is registered for them.
		L.RegVar("sprite", new LuaCSFunction(BaseImageWrap.get_sprite), new LuaCSFunction(BaseImageWrap.set_sprite));
		L.RegVar("overrideSprite", new LuaCSFunction(BaseImageWrap.get_overrideSprite), new LuaCSFunction(BaseImageWrap.set_overrideSprite));
		L.RegVar("mainTexture", new LuaCSFunction(BaseImageWrap.get_mainTexture), null);
		L.RegVar("pixelsPerUnit", new LuaCSFunction(BaseImageWrap.get_pixelsPerUnit), null);
		L.RegVar("minWidth", new LuaCSFunction(BaseImageWrap.get_minWidth), null);
		L.RegVar("preferredWidth", new LuaCSFunction(BaseImageWrap.get_preferredWidth), null);
		L.RegVar("flexibleWidth", new LuaCSFunction(BaseImageWrap.get_flexibleWidth), null);
		L.RegVar("minHeight", new LuaCSFunction(BaseImageWrap.get_minHeight), null);
		L.RegVar("preferredHeight", new LuaCSFunction(BaseImageWrap.get_preferredHeight), null);
		L.RegVar("flexibleHeight", new LuaCSFunction(BaseImageWrap.get_flexibleHeight), null);
		L.RegVar("layoutPriority", new LuaCSFunction(BaseImageWrap.get_layoutPriority), null);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as one that native Lua code calls back into, which
	/// ahead-of-time compiled builds need; the int returned is the number of values left on the Lua
	/// stack, 0 for a void method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnAfterDeserialize(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one slot, the image itself, as when Lua calls image:OnAfterDeserialize();
			// any other count is rejected before the cast.
			ToLua.CheckArgsCount(L, 1);
			BaseImage baseImage = (BaseImage)ToLua.CheckObject<BaseImage>(L, 1);
			baseImage.OnAfterDeserialize();
			// Nothing is pushed, so 0 tells Lua the call returns no values.
			result = 0;
		}
		catch (Exception e)
		{
			// The exception becomes a Lua error; null means no object is handed over for the
			// message.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnBeforeSerialize(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BaseImage baseImage = (BaseImage)ToLua.CheckObject<BaseImage>(L, 1);
			baseImage.OnBeforeSerialize();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CalculateLayoutInputHorizontal(IntPtr L)
	{
		int result;
		try
		{
			// Returns nothing to Lua; the width values are read separately through the minWidth,
			// preferredWidth and flexibleWidth getters.
			ToLua.CheckArgsCount(L, 1);
			BaseImage baseImage = (BaseImage)ToLua.CheckObject<BaseImage>(L, 1);
			baseImage.CalculateLayoutInputHorizontal();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CalculateLayoutInputVertical(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			BaseImage baseImage = (BaseImage)ToLua.CheckObject<BaseImage>(L, 1);
			baseImage.CalculateLayoutInputVertical();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsRaycastLocationValid(IntPtr L)
	{
		int result;
		try
		{
			// Three slots: the image, the screen point and the camera, as in
			// image:IsRaycastLocationValid(pos, cam).
			ToLua.CheckArgsCount(L, 3);
			BaseImage baseImage = (BaseImage)ToLua.CheckObject<BaseImage>(L, 1);
			// The point is read with ToVector2 rather than a Check call, while the camera is
			// type-checked against Camera.
			Vector2 vector = ToLua.ToVector2(L, 2);
			Camera eventCamera = (Camera)ToLua.CheckObject(L, 3, typeof(Camera));
			bool flag = baseImage.IsRaycastLocationValid(vector, eventCamera);
			// The boolean is pushed and 1 returned, so Lua receives exactly one value.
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
	private static int get_sprite(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass whatever slot 1 held, possibly
		// null, to toluaL_exception with the nil-index message.
		object obj = null;
		int result;
		try
		{
			// Slot 1 is read without a type check; a null or a non-BaseImage makes the cast or the
			// member access throw, and the catch reports it.
			obj = ToLua.ToObject(L, 1);
			Sprite sprite = ((BaseImage)obj).sprite;
			ToLua.Push(L, sprite);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index sprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_overrideSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Sprite overrideSprite = ((BaseImage)obj).overrideSprite;
			ToLua.Push(L, overrideSprite);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index overrideSprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mainTexture(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Texture mainTexture = ((BaseImage)obj).mainTexture;
			ToLua.Push(L, mainTexture);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mainTexture on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_pixelsPerUnit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float pixelsPerUnit = ((BaseImage)obj).pixelsPerUnit;
			// The float is widened to a Lua number; widening is exact, so 0.1f arrives as
			// 0.100000001490116, not 0.1.
			LuaDLL.lua_pushnumber(L, (double)pixelsPerUnit);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index pixelsPerUnit on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_minWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float minWidth = ((BaseImage)obj).minWidth;
			LuaDLL.lua_pushnumber(L, (double)minWidth);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index minWidth on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_preferredWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float preferredWidth = ((BaseImage)obj).preferredWidth;
			LuaDLL.lua_pushnumber(L, (double)preferredWidth);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index preferredWidth on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_flexibleWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float flexibleWidth = ((BaseImage)obj).flexibleWidth;
			LuaDLL.lua_pushnumber(L, (double)flexibleWidth);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index flexibleWidth on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_minHeight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float minHeight = ((BaseImage)obj).minHeight;
			LuaDLL.lua_pushnumber(L, (double)minHeight);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index minHeight on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_preferredHeight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float preferredHeight = ((BaseImage)obj).preferredHeight;
			LuaDLL.lua_pushnumber(L, (double)preferredHeight);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index preferredHeight on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_flexibleHeight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float flexibleHeight = ((BaseImage)obj).flexibleHeight;
			LuaDLL.lua_pushnumber(L, (double)flexibleHeight);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index flexibleHeight on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_layoutPriority(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			int layoutPriority = ((BaseImage)obj).layoutPriority;
			// layoutPriority is an int and goes through lua_pushinteger, unlike the float sizes
			// pushed with lua_pushnumber.
			LuaDLL.lua_pushinteger(L, layoutPriority);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index layoutPriority on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_sprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BaseImage baseImage = (BaseImage)obj;
			// Unlike slot 1, which is only cast, the new value in slot 2 is type-checked as a
			// Sprite before it is assigned.
			Sprite sprite = (Sprite)ToLua.CheckObject<Sprite>(L, 2);
			baseImage.sprite = sprite;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index sprite on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_overrideSprite(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			BaseImage baseImage = (BaseImage)obj;
			Sprite overrideSprite = (Sprite)ToLua.CheckObject<Sprite>(L, 2);
			baseImage.overrideSprite = overrideSprite;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index overrideSprite on a nil value");
		}
		return result;
	}
}
