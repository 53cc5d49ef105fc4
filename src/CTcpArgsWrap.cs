using System;
using LuaInterface;

/// <summary>
/// Registers the class CTcpArgs for Lua, with no members bound.
/// </summary>
public class CTcpArgsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CTcpArgs), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
