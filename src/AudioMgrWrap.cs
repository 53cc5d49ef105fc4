/*
 * Binds AudioMgr for Lua: nine methods, three properties registered with a null setter, and the
 * engine-object equality and string forms. Every callback takes the manager from slot 1, reads the
 * remaining slots, makes the call and returns how many values it pushed. Any C# exception becomes
 * a Lua error through toluaL_exception. Methods with optional trailing parameters read lua_gettop
 * and fill in defaults themselves.
 */
using System;
using LuaInterface;
using UnityEngine;

/// <summary>
/// Exposes AudioMgr to Lua: its Instance, the music and sound calls, and the pool and parent it
/// keeps. Overloads with default arguments are told apart by the count of arguments.
/// </summary>
public class AudioMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(AudioMgr), typeof(MonoBehaviour));
		L.RegFunction("Init", new LuaCSFunction(AudioMgrWrap.Init));
		L.RegFunction("PlayBGMAsync", new LuaCSFunction(AudioMgrWrap.PlayBGMAsync));
		L.RegFunction("StopBGM", new LuaCSFunction(AudioMgrWrap.StopBGM));
		L.RegFunction("PauseBGM", new LuaCSFunction(AudioMgrWrap.PauseBGM));
		L.RegFunction("ResumeBGM", new LuaCSFunction(AudioMgrWrap.ResumeBGM));
		L.RegFunction("StopAll", new LuaCSFunction(AudioMgrWrap.StopAll));
		L.RegFunction("PlaySound", new LuaCSFunction(AudioMgrWrap.PlaySound));
		L.RegFunction("ShrinkAudioObject", new LuaCSFunction(AudioMgrWrap.ShrinkAudioObject));
		L.RegFunction("Clear", new LuaCSFunction(AudioMgrWrap.Clear));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Instance", new LuaCSFunction(AudioMgrWrap.get_Instance), null);
		L.RegVar("AudioPrefab", new LuaCSFunction(AudioMgrWrap.get_AudioPrefab), null);
		L.RegVar("AudioParent", new LuaCSFunction(AudioMgrWrap.get_AudioParent), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		int result;
		try
		{
			// Init takes only the manager, so any extra argument is an error.
			ToLua.CheckArgsCount(L, 1);
			AudioMgr audioMgr = (AudioMgr)ToLua.CheckObject<AudioMgr>(L, 1);
			audioMgr.Init();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayBGMAsync(IntPtr L)
	{
		int result;
		try
		{
			// Lua may leave out the loop flag and the callback, as C# may.
			int num = LuaDLL.lua_gettop(L);
			// The count includes the manager, so 2 means just a path and 4 adds the loop flag and
			// the callback. For example, mgr:PlayBGMAsync("bgm", true) gives 3, with loop true and
			// a null callback.
			if (num >= 2 && num <= 4)
			{
				AudioMgr audioMgr = (AudioMgr)ToLua.CheckObject<AudioMgr>(L, 1);
				string path = ToLua.CheckString(L, 2);
				// The && short-circuits, so slot 3 is only read when present, and loop defaults to
				// false.
				bool loop = num >= 3 && LuaDLL.luaL_checkboolean(L, 3);
				LuaFunction fnc = num == 4 ? ToLua.CheckLuaFunction(L, 4) : null;
				audioMgr.PlayBGMAsync(path, loop, fnc);
				result = 0;
			}
			else
			{
				// Counts outside 2 to 4 never reach AudioMgr.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: AudioMgr.PlayBGMAsync");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopBGM(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AudioMgr audioMgr = (AudioMgr)ToLua.CheckObject<AudioMgr>(L, 1);
			audioMgr.StopBGM();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PauseBGM(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// One argument calls PauseBGM with a null callback; two pass slot 2, which must be a
			// Lua function.
			if (num == 1 || num == 2)
			{
				AudioMgr audioMgr = (AudioMgr)ToLua.CheckObject<AudioMgr>(L, 1);
				LuaFunction fnc = num == 2 ? ToLua.CheckLuaFunction(L, 2) : null;
				audioMgr.PauseBGM(fnc);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: AudioMgr.PauseBGM");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResumeBGM(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// As in PauseBGM, the callback is optional and null when left out.
			if (num == 1 || num == 2)
			{
				AudioMgr audioMgr = (AudioMgr)ToLua.CheckObject<AudioMgr>(L, 1);
				LuaFunction fnc = num == 2 ? ToLua.CheckLuaFunction(L, 2) : null;
				audioMgr.ResumeBGM(fnc);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: AudioMgr.ResumeBGM");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopAll(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AudioMgr audioMgr = (AudioMgr)ToLua.CheckObject<AudioMgr>(L, 1);
			// StopAll, like StopBGM, takes only the manager.
			audioMgr.StopAll();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlaySound(IntPtr L)
	{
		int result;
		try
		{
			// The overload is chosen by the type of the second argument: a clip or a path.
			int num = LuaDLL.lua_gettop(L);
			// CheckTypes starts at slot 1 and tests the manager, then a clip. The clip form is
			// tried first, so a string in slot 2 falls through to the path overload.
			if (num == 2 && TypeChecker.CheckTypes<AudioMgr, AudioClip>(L, 1))
			{
				// Both slot types were just checked, so plain ToObject reads are used.
				AudioMgr audioMgr = (AudioMgr)ToLua.ToObject(L, 1);
				audioMgr.PlaySound((AudioClip)ToLua.ToObject(L, 2));
				result = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<AudioMgr, string>(L, 1))
			{
				AudioMgr audioMgr = (AudioMgr)ToLua.ToObject(L, 1);
				audioMgr.PlaySound(ToLua.CheckString(L, 2));
				result = 0;
			}
			else
			{
				// A count other than 2, or a second argument that is neither a clip nor a string,
				// raises this error.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: AudioMgr.PlaySound");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShrinkAudioObject(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1 || num == 2)
			{
				AudioMgr audioMgr = (AudioMgr)ToLua.CheckObject<AudioMgr>(L, 1);
				// Leaving out the count passes 0; when given, slot 2 is read with
				// luaL_checkinteger.
				int n = num == 2 ? (int)LuaDLL.luaL_checkinteger(L, 2) : 0;
				audioMgr.ShrinkAudioObject(n);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: AudioMgr.ShrinkAudioObject");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AudioMgr audioMgr = (AudioMgr)ToLua.CheckObject<AudioMgr>(L, 1);
			audioMgr.Clear();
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
			// The cast to UnityEngine.Object selects the Push overload for engine objects.
			ToLua.Push(L, (UnityEngine.Object)AudioMgr.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AudioPrefab(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// A property read from Lua passes the instance in slot 1. If it is nil, obj stays null
			// and the member access throws into the catch, which sends the nil-value message.
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Object audioPrefab = ((AudioMgr)obj).AudioPrefab;
			ToLua.Push(L, audioPrefab);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AudioPrefab on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AudioParent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// This is the same unchecked read as AudioPrefab; only a getter is registered, so Lua
			// cannot replace the parent.
			obj = ToLua.ToObject(L, 1);
			GameObject audioParent = ((AudioMgr)obj).AudioParent;
			ToLua.Push(L, audioParent);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AudioParent on a nil value");
		}
		return result;
	}
}
