/*
 * Binds RollNumber's SaveAppType and Refresh overloads to Lua, along with equality and string
 * metamethods. Each bound function reads the Lua stack, chooses the C# overload by how many values
 * arrived, converts them and forwards the call. A wrong argument count raises a Lua error naming
 * the method, and any exception from conversion or the call goes to toluaL_exception so it
 * surfaces as a Lua error instead of escaping into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes RollNumber to Lua: the display type and the refresh, with or without the roll.
/// </summary>
public class RollNumberWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(RollNumber), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SaveAppType", new LuaCSFunction(RollNumberWrap.SaveAppType));
		L.RegFunction("Refresh", new LuaCSFunction(RollNumberWrap.Refresh));
		// __eq and __tostring go to tolua's shared op_Equality and op_ToString rather than to
		// RollNumber code.
		L.RegFunction("__eq", new LuaCSFunction(ToLua.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SaveAppType(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The count includes the instance, so obj:SaveAppType() arrives as 1,
			// obj:SaveAppType(t) as 2 and obj:SaveAppType(t, n) as 3.
			if (num == 1)
			{
				RollNumber rollNumber = (RollNumber)ToLua.CheckObject<RollNumber>(L, 1);
				rollNumber.SaveAppType();
				result = 0;
			}
			else if (num == 2)
			{
				RollNumber rollNumber = (RollNumber)ToLua.CheckObject<RollNumber>(L, 1);
				RollNumber.EAppType appType = (RollNumber.EAppType)ToLua.CheckObject<RollNumber.EAppType>(L, 2);
				rollNumber.SaveAppType(appType);
				result = 0;
			}
			else if (num == 3)
			{
				RollNumber rollNumber = (RollNumber)ToLua.CheckObject<RollNumber>(L, 1);
				RollNumber.EAppType appType = (RollNumber.EAppType)ToLua.CheckObject<RollNumber.EAppType>(L, 2);
				// The Lua number is narrowed to ulong with the fraction dropped, so 42.9 becomes
				// 42.
				ulong operationParam = (ulong)LuaDLL.luaL_checknumber(L, 3);
				rollNumber.SaveAppType(appType, operationParam);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: RollNumber.SaveAppType");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Refresh(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Three values are the instance, the target text and the animation flag; a fourth adds
			// the finish callback.
			if (num == 3)
			{
				RollNumber rollNumber = (RollNumber)ToLua.CheckObject<RollNumber>(L, 1);
				string toValue = ToLua.CheckString(L, 2);
				bool isNeedAnim = LuaDLL.luaL_checkboolean(L, 3);
				rollNumber.Refresh(toValue, isNeedAnim);
				result = 0;
			}
			else if (num == 4)
			{
				RollNumber rollNumber = (RollNumber)ToLua.CheckObject<RollNumber>(L, 1);
				string toValue = ToLua.CheckString(L, 2);
				bool isNeedAnim = LuaDLL.luaL_checkboolean(L, 3);
				LuaFunction finishCallback = ToLua.CheckLuaFunction(L, 4);
				rollNumber.Refresh(toValue, isNeedAnim, finishCallback);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: RollNumber.Refresh");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
