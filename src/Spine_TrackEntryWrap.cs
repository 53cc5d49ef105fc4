using System;
using LuaInterface;

/// <summary>
/// Registers the class TrackEntry for Lua, with no members bound.
/// </summary>
public class Spine_TrackEntryWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Spine.TrackEntry), typeof(System.Object));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}
}
