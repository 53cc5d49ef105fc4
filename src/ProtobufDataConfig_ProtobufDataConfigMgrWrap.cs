using System;
using LuaInterface;

/// <summary>
/// Exposes ProtobufDataConfigMgr to Lua. Its one method is generic, which Lua cannot call, so only
/// the constructor is bound.
/// </summary>
public class ProtobufDataConfig_ProtobufDataConfigMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ProtobufDataConfig.ProtobufDataConfigMgr), typeof(object));
		L.RegFunction("New", new LuaCSFunction(ProtobufDataConfig_ProtobufDataConfigMgrWrap._CreateProtobufDataConfigMgr));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateProtobufDataConfigMgr(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				ProtobufDataConfig.ProtobufDataConfigMgr obj = new ProtobufDataConfig.ProtobufDataConfigMgr();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ProtobufDataConfigMgr.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
