/// <summary>
/// Exposes InputMgr to Lua: Register builds a class table whose functions let a script hand a Lua
/// function to one of InputMgr's thirteen finger and gesture hooks, compare two objects, and read
/// the shared Instance. Each callback defined here is a static method that Lua invokes with a raw
/// state pointer. It checks the stack, pulls the target and arguments off it, calls into InputMgr,
/// and returns how many values it pushed back. Any exception is turned into a Lua error rather than
/// escaping into native code, so a bad call from a script fails inside Lua.
/// </summary>
public class InputMgrWrap {
	public static void Register(LuaInterface.LuaState L) {
		// Opens the class definition that the RegFunction and RegVar calls below fill in, with
		// InputRoot given as the base type; EndClass must follow them.
		L.BeginClass(typeof(InputMgr), typeof(InputRoot), null);
		// Each string becomes a Lua-callable entry on the class table that forwards to the
		// matching static method, so renaming a string changes the script-facing API without
		// touching InputMgr.
		L.RegFunction("RegOnFingerDown", new LuaInterface.LuaCSFunction(RegOnFingerDown));
		L.RegFunction("RegOnFingerHover", new LuaInterface.LuaCSFunction(RegOnFingerHover));
		L.RegFunction("RegOnFingerMove", new LuaInterface.LuaCSFunction(RegOnFingerMove));
		L.RegFunction("RegOnFingerStationary", new LuaInterface.LuaCSFunction(RegOnFingerStationary));
		L.RegFunction("RegOnFingerUp", new LuaInterface.LuaCSFunction(RegOnFingerUp));
		L.RegFunction("RegOnFirstFingerDrag", new LuaInterface.LuaCSFunction(RegOnFirstFingerDrag));
		L.RegFunction("RegOnTwoFingerDrag", new LuaInterface.LuaCSFunction(RegOnTwoFingerDrag));
		L.RegFunction("RegOnLongPress", new LuaInterface.LuaCSFunction(RegOnLongPress));
		L.RegFunction("RegOnTap", new LuaInterface.LuaCSFunction(RegOnTap));
		L.RegFunction("RegOnDoubleTap", new LuaInterface.LuaCSFunction(RegOnDoubleTap));
		L.RegFunction("RegOnSwipe", new LuaInterface.LuaCSFunction(RegOnSwipe));
		L.RegFunction("RegOnPinch", new LuaInterface.LuaCSFunction(RegOnPinch));
		L.RegFunction("RegOnTwist", new LuaInterface.LuaCSFunction(RegOnTwist));
		// __eq is the Lua equality metamethod, so == between two of these userdata runs
		// op_Equality instead of a plain reference comparison in Lua.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		// __tostring uses the shared ToLua helper, so tostring(mgr) in Lua is not handled by any
		// method of this class.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Instance gets only a getter; the null setter leaves it read-only from Lua.
		L.RegVar("Instance", new LuaInterface.LuaCSFunction(get_Instance), null);
		// Finishes the class begun by BeginClass; the two calls must stay paired.
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a callback that native code can call in ahead-of-time compiled builds;
	/// every callback below carries the same attribute for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RegOnFingerDown(System.IntPtr L) {
		try {
			// Exactly two stack slots are required: the InputMgr receiver, which comes first when
			// Lua uses colon syntax such as mgr:RegOnFingerDown(fn), and then the handler.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Slot 1 must hold an InputMgr; a value of the wrong type is rejected here, before
			// InputMgr is touched.
			InputMgr obj = (InputMgr)LuaInterface.ToLua.CheckObject<InputMgr>(L, 1);
			// Slot 2 must be a Lua function; it is wrapped as a LuaFunction object that is handed
			// to InputMgr.
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.RegOnFingerDown(arg0);
			// Returns zero because nothing is pushed back, so the Lua caller sees no results.
			return 0;
		}
		catch (System.Exception e) {
			// Converts the exception into a Lua error and passes its return value back, so the
			// exception does not propagate across the native boundary.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RegOnFingerHover(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputMgr obj = (InputMgr)LuaInterface.ToLua.CheckObject<InputMgr>(L, 1);
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.RegOnFingerHover(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RegOnFingerMove(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputMgr obj = (InputMgr)LuaInterface.ToLua.CheckObject<InputMgr>(L, 1);
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.RegOnFingerMove(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RegOnFingerStationary(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputMgr obj = (InputMgr)LuaInterface.ToLua.CheckObject<InputMgr>(L, 1);
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.RegOnFingerStationary(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RegOnFingerUp(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputMgr obj = (InputMgr)LuaInterface.ToLua.CheckObject<InputMgr>(L, 1);
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.RegOnFingerUp(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RegOnFirstFingerDrag(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputMgr obj = (InputMgr)LuaInterface.ToLua.CheckObject<InputMgr>(L, 1);
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.RegOnFirstFingerDrag(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RegOnTwoFingerDrag(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputMgr obj = (InputMgr)LuaInterface.ToLua.CheckObject<InputMgr>(L, 1);
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.RegOnTwoFingerDrag(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RegOnLongPress(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputMgr obj = (InputMgr)LuaInterface.ToLua.CheckObject<InputMgr>(L, 1);
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.RegOnLongPress(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RegOnTap(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputMgr obj = (InputMgr)LuaInterface.ToLua.CheckObject<InputMgr>(L, 1);
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.RegOnTap(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RegOnDoubleTap(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputMgr obj = (InputMgr)LuaInterface.ToLua.CheckObject<InputMgr>(L, 1);
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.RegOnDoubleTap(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RegOnSwipe(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputMgr obj = (InputMgr)LuaInterface.ToLua.CheckObject<InputMgr>(L, 1);
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.RegOnSwipe(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RegOnPinch(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputMgr obj = (InputMgr)LuaInterface.ToLua.CheckObject<InputMgr>(L, 1);
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.RegOnPinch(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same two-argument pattern as RegOnFingerDown; across all thirteen Reg callbacks only the
	/// InputMgr method called at the end differs.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RegOnTwist(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputMgr obj = (InputMgr)LuaInterface.ToLua.CheckObject<InputMgr>(L, 1);
			LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 2);
			obj.RegOnTwist(arg0);
			return 0;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject, unlike CheckObject, accepts any value, so nil becomes null; a value that
			// is not a UnityEngine.Object makes this cast throw, and the catch reports that as a
			// Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Uses UnityEngine.Object's overloaded ==, so two references to the same object
			// compare equal and a destroyed object compares equal to null. Example: comparing a
			// destroyed InputMgr with nil yields true.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// One result, the boolean, is left on the stack for Lua.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(System.IntPtr L) {
		try {
			// The cast selects the UnityEngine.Object overload of Push.
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)InputMgr.Instance);
			// Returns 1 for the single pushed value; reading Instance takes no arguments from Lua,
			// so no count check is made.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
