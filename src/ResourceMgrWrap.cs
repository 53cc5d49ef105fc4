/*
 * Every method wrapper expects the manager in slot 1, so scripts call these methods with a colon
 * on ResourceMgr.Instance. The remaining slots are read with checked conversions that raise a Lua
 * error on a wrong type before the manager is touched. Only LoadAsset and the Instance getter push
 * a result. An asynchronous load's asset reaches Lua only through its callback. Instance has no
 * setter and pushes whatever the last Awake stored.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Exposes ResourceMgr to Lua: its Instance, loading by asset path (at once or with a callback),
/// keeping an asset on an object, and unloading a bundle asset.
/// </summary>
public class ResourceMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ResourceMgr), typeof(MonoBehaviour));
		L.RegFunction("LoadAsset", new LuaCSFunction(ResourceMgrWrap.LoadAsset));
		L.RegFunction("LoadAssetAsync", new LuaCSFunction(ResourceMgrWrap.LoadAssetAsync));
		L.RegFunction("AddReferenceToGameObject", new LuaCSFunction(ResourceMgrWrap.AddReferenceToGameObject));
		L.RegFunction("UnloadAsset", new LuaCSFunction(ResourceMgrWrap.UnloadAsset));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Instance", new LuaCSFunction(ResourceMgrWrap.get_Instance), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAsset(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ResourceMgr resourceMgr = (ResourceMgr)ToLua.CheckObject<ResourceMgr>(L, 1);
			string path = ToLua.CheckString(L, 2);
			// The type arrives as a System.Type object. An asset already cached under the path is
			// reused only if it is an instance of this type, otherwise the bundle is asked again.
			Type t = (Type)ToLua.CheckObject(L, 3, typeof(Type));
			UnityEngine.Object o = resourceMgr.LoadAsset(path, t);
			// A failed load returns null from the manager, and that is what gets pushed here.
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadAssetAsync(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			ResourceMgr resourceMgr = (ResourceMgr)ToLua.CheckObject<ResourceMgr>(L, 1);
			string path = ToLua.CheckString(L, 2);
			Type t = (Type)ToLua.CheckObject(L, 3, typeof(Type));
			// A Lua function becomes the delegate through DelegateFactory.
			Action<string, UnityEngine.Object> callback = (Action<string, UnityEngine.Object>)ToLua.CheckDelegate<Action<string, UnityEngine.Object>>(L, 4);
			// The callback receives the path as well as the asset, so one Lua function can serve
			// loads of many paths.
			resourceMgr.LoadAssetAsync(path, t, callback);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddReferenceToGameObject(IntPtr L)
	{
		int result;
		try
		{
			// Slot 4 is the path recorded beside the asset on the object's GameObjectTracker,
			// which is added first if the object has none.
			ToLua.CheckArgsCount(L, 4);
			ResourceMgr resourceMgr = (ResourceMgr)ToLua.CheckObject<ResourceMgr>(L, 1);
			GameObject go = (GameObject)ToLua.CheckObject<GameObject>(L, 2);
			UnityEngine.Object asset = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 3);
			string path = ToLua.CheckString(L, 4);
			resourceMgr.AddReferenceToGameObject(go, asset, path);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnloadAsset(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ResourceMgr resourceMgr = (ResourceMgr)ToLua.CheckObject<ResourceMgr>(L, 1);
			// A path never loaded from a bundle, or already unloaded, is ignored by the manager.
			resourceMgr.UnloadAsset(ToLua.CheckString(L, 2));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			// The cast selects the UnityEngine.Object overload of ToLua.Push.
			ToLua.Push(L, (UnityEngine.Object)ResourceMgr.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
