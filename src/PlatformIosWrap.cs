using System;
using LuaInterface;

/// <summary>
/// Exposes PlatformIos to Lua as a PlatformBase; it adds no public member of its own.
/// </summary>
public class PlatformIosWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(PlatformIos), typeof(PlatformBase));
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
