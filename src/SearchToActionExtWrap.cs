/*
 * Binds SearchToActionExt to Lua with BaseAction as its base: two ways to obtain an instance,
 * instance methods for configuring, running and ending a search, and static path queries keyed by
 * a GameObject and a target position. Apart from New, each wrapper insists on an exact argument
 * count through CheckArgsCount, reads typed values from fixed stack slots, forwards the call and
 * returns how many values it pushed. Instance methods count the instance in slot 1, while static
 * ones start at slot 1 with their first real argument. Exceptions are converted to Lua errors by
 * toluaL_exception.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Exposes SearchToActionExt to Lua as a BaseAction: Create takes one from the pool, New makes a
/// fresh one (with or without a layer name), and the static path queries take a GameObject.
/// </summary>
public class SearchToActionExtWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SearchToActionExt), typeof(BaseAction));
		L.RegFunction("New", new LuaCSFunction(SearchToActionExtWrap._CreateSearchToActionExt));
		L.RegFunction("Create", new LuaCSFunction(SearchToActionExtWrap.Create));
		L.RegFunction("SetArgs", new LuaCSFunction(SearchToActionExtWrap.SetArgs));
		L.RegFunction("SetAreaMask", new LuaCSFunction(SearchToActionExtWrap.SetAreaMask));
		L.RegFunction("CanSearchToPos", new LuaCSFunction(SearchToActionExtWrap.CanSearchToPos));
		L.RegFunction("GetPathPoints", new LuaCSFunction(SearchToActionExtWrap.GetPathPoints));
		L.RegFunction("GetPathPointsByPos", new LuaCSFunction(SearchToActionExtWrap.GetPathPointsByPos));
		L.RegFunction("Start", new LuaCSFunction(SearchToActionExtWrap.Start));
		L.RegFunction("StopMove", new LuaCSFunction(SearchToActionExtWrap.StopMove));
		L.RegFunction("SetTarget", new LuaCSFunction(SearchToActionExtWrap.SetTarget));
		L.RegFunction("Update", new LuaCSFunction(SearchToActionExtWrap.Update));
		L.RegFunction("Destroy", new LuaCSFunction(SearchToActionExtWrap.Destroy));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateSearchToActionExt(IntPtr L)
	{
		int result;
		try
		{
			// The overload is chosen by the count: none, or the layer name.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				ToLua.PushObject(L, new SearchToActionExt());
				result = 1;
			}
			else if (num == 1 && TypeChecker.CheckTypes<string>(L, 1))
			{
				// The type was checked above, so a single non-string argument goes to the error
				// branch instead of failing here.
				string layerMask = ToLua.CheckString(L, 1);
				ToLua.PushObject(L, new SearchToActionExt(layerMask));
				result = 1;
			}
			else
			{
				// Two or more arguments, or one that is not a string, end here.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SearchToActionExt.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Create(IntPtr L)
	{
		int result;
		try
		{
			// Create is static and takes nothing, so the Lua call is SearchToActionExt.Create()
			// with an empty stack.
			ToLua.CheckArgsCount(L, 0);
			// PushObject hands Lua the object returned by Create, as New does with the one it
			// built.
			ToLua.PushObject(L, SearchToActionExt.Create());
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetArgs(IntPtr L)
	{
		int result;
		try
		{
			// Seven slots: the instance, then position, speed, stopping distance, two callbacks
			// and the smoothing flag, in SetArgs order.
			ToLua.CheckArgsCount(L, 7);
			SearchToActionExt searchToActionExt = (SearchToActionExt)ToLua.CheckObject<SearchToActionExt>(L, 1);
			// The position goes through CheckObject with typeof(Vector3) and is unboxed by the
			// cast.
			Vector3 pos = (Vector3)ToLua.CheckObject(L, 2, typeof(Vector3));
			float speed = (float)LuaDLL.luaL_checknumber(L, 3);
			float stoppingDistance = (float)LuaDLL.luaL_checknumber(L, 4);
			// Either function may be nil.
			LuaFunction stopCallBackFunc = ToLua.CheckLuaFunction(L, 5);
			LuaFunction startMoveCallBackFunc = ToLua.CheckLuaFunction(L, 6);
			bool needSmooth = LuaDLL.luaL_checkboolean(L, 7);
			searchToActionExt.SetArgs(pos, speed, stoppingDistance, stopCallBackFunc, startMoveCallBackFunc, needSmooth);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAreaMask(IntPtr L)
	{
		int result;
		try
		{
			// The layer comes in as a string and is passed to SetAreaMask unchanged.
			ToLua.CheckArgsCount(L, 2);
			SearchToActionExt searchToActionExt = (SearchToActionExt)ToLua.CheckObject<SearchToActionExt>(L, 1);
			string layer = ToLua.CheckString(L, 2);
			searchToActionExt.SetAreaMask(layer);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CanSearchToPos(IntPtr L)
	{
		int result;
		try
		{
			// Static: slot 1 is the GameObject, not an instance, so Lua calls it with a dot.
			ToLua.CheckArgsCount(L, 2);
			GameObject go = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			Vector3 pos = (Vector3)ToLua.CheckObject(L, 2, typeof(Vector3));
			// The boolean answer is the one value returned to Lua.
			LuaDLL.lua_pushboolean(L, SearchToActionExt.CanSearchToPos(go, pos));
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPathPoints(IntPtr L)
	{
		int result;
		try
		{
			// Only the instance is taken; the points are pushed as the single result.
			ToLua.CheckArgsCount(L, 1);
			SearchToActionExt searchToActionExt = (SearchToActionExt)ToLua.CheckObject<SearchToActionExt>(L, 1);
			ToLua.Push(L, searchToActionExt.GetPathPoints());
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPathPointsByPos(IntPtr L)
	{
		int result;
		try
		{
			// Same argument shape as CanSearchToPos, but the result is the point array rather than
			// a boolean.
			ToLua.CheckArgsCount(L, 2);
			GameObject go = (GameObject)ToLua.CheckObject(L, 1, typeof(GameObject));
			Vector3 pos = (Vector3)ToLua.CheckObject(L, 2, typeof(Vector3));
			// The corners go as an array userdata indexed from 1; nil off the mesh.
			ToLua.Push(L, SearchToActionExt.GetPathPointsByPos(go, pos));
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		int result;
		try
		{
			// Start, StopMove, Update and Destroy share this shape: exactly the instance, no
			// result.
			ToLua.CheckArgsCount(L, 1);
			((SearchToActionExt)ToLua.CheckObject<SearchToActionExt>(L, 1)).Start();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopMove(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			((SearchToActionExt)ToLua.CheckObject<SearchToActionExt>(L, 1)).StopMove();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetTarget(IntPtr L)
	{
		int result;
		try
		{
			// The target GameObject must be in slot 2; the instance is checked first.
			ToLua.CheckArgsCount(L, 2);
			SearchToActionExt searchToActionExt = (SearchToActionExt)ToLua.CheckObject<SearchToActionExt>(L, 1);
			GameObject target = (GameObject)ToLua.CheckObject(L, 2, typeof(GameObject));
			searchToActionExt.SetTarget(target);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			// Nothing here runs Update on its own; it runs only when Lua calls it.
			ToLua.CheckArgsCount(L, 1);
			((SearchToActionExt)ToLua.CheckObject<SearchToActionExt>(L, 1)).Update();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Destroy(IntPtr L)
	{
		int result;
		try
		{
			// Destroy returns nothing to Lua; the Lua-side reference is not cleared by this
			// wrapper.
			ToLua.CheckArgsCount(L, 1);
			((SearchToActionExt)ToLua.CheckObject<SearchToActionExt>(L, 1)).Destroy();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
