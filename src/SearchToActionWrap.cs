using System;
using LuaInterface;

/// <summary>
/// Registers the class SearchToAction for Lua, with no members bound.
/// </summary>
public class SearchToActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SearchToAction), typeof(BaseAction));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
