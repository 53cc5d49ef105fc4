/*
 * Exposes the static Codec.Encode and Codec.DecodeToArr to Lua, plus a zero-argument New. Both
 * static calls take one byte buffer from slot 1 and push their result back as a C# array, so Lua
 * receives array objects rather than strings. The elements from DecodeToArr are CNetRes objects,
 * and Lua reads their buff, code and ex fields through the CNetRes binding.
 */
using System;
using LuaInterface;

public class CodecWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Codec), typeof(object));
		L.RegFunction("Encode", new LuaCSFunction(CodecWrap.Encode));
		L.RegFunction("DecodeToArr", new LuaCSFunction(CodecWrap.DecodeToArr));
		L.RegFunction("New", new LuaCSFunction(CodecWrap._CreateCodec));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateCodec(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Codec codec = new Codec();
				ToLua.PushObject(L, codec);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Codec.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Encode(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument is allowed and Encode is static, so Lua must call
			// Codec.Encode(data) with a dot; a colon call adds a second value and is rejected.
			ToLua.CheckArgsCount(L, 1);
			byte[] v = Codec.Encode(ToLua.CheckByteBuffer(L, 1));
			// The cast to Array selects the array overload of Push.
			ToLua.Push(L, (Array)v);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DecodeToArr(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CNetRes[] v = Codec.DecodeToArr(ToLua.CheckByteBuffer(L, 1));
			ToLua.Push(L, (Array)v);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
