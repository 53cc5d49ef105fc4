using System;
using LuaInterface;

/// <summary>
/// Registers the class MoveToAction for Lua, with no members bound.
/// </summary>
public class MoveToActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(MoveToAction), typeof(BaseAction));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
