using System;
using LuaInterface;

/// <summary>
/// Exposes PlatformAndroid to Lua as a PlatformBase; it adds no public member of its own.
/// </summary>
public class PlatformAndroidWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PlatformAndroid), typeof(PlatformBase));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
