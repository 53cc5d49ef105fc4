/// <summary>
/// Exposes the InputRoot MonoBehaviour to Lua through the tolua runtime. Register opens a class
/// table for InputRoot with MonoBehaviour as its base, binds each Lua-visible name to one of the
/// static callbacks below, and closes the table. The instance-method wrappers check the argument
/// count and types on the Lua stack, call the InputRoot found at stack index 1, and return how many
/// values they pushed. The functions registered under the delegate type names turn Lua functions
/// into gesture delegates, which a script can then pass to the Add and Del wrappers. Every callback
/// catches any exception and hands it to tolua as a Lua error, so no exception escapes into the
/// native side.
/// </summary>
public class InputRootWrap {
	/// <summary>
	/// Everything registered between BeginClass and EndClass goes into the InputRoot class table.
	/// For the instance wrappers, the string given to RegFunction is the Lua name and matches the
	/// InputRoot member it forwards to.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		// Passing MonoBehaviour as the base type lets Lua reach members that InputRoot inherits,
		// because lookups that miss in this table continue to the base class table.
		L.BeginClass(typeof(InputRoot), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("OnLevelFinishedLoading", OnLevelFinishedLoading);
		L.RegFunction("IgnoreLayers", IgnoreLayers);
		L.RegFunction("AddFingerDownMethod", AddFingerDownMethod);
		L.RegFunction("AddFingerHoverMethod", AddFingerHoverMethod);
		L.RegFunction("AddFingerMoveMethod", AddFingerMoveMethod);
		L.RegFunction("AddFingerStationaryMethod", AddFingerStationaryMethod);
		L.RegFunction("AddFingerUpMethod", AddFingerUpMethod);
		L.RegFunction("AddFirstFingerDragMethod", AddFirstFingerDragMethod);
		L.RegFunction("AddTwoFingerDragMethod", AddTwoFingerDragMethod);
		L.RegFunction("AddLongPressMethod", AddLongPressMethod);
		L.RegFunction("AddTapMethod", AddTapMethod);
		// AddDoubleTapMethod and DelDoubleTapMethod take the TapMethod delegate type, so no
		// separate double-tap constructor is registered further down.
		L.RegFunction("AddDoubleTapMethod", AddDoubleTapMethod);
		L.RegFunction("AddSwipeMethod", AddSwipeMethod);
		L.RegFunction("AddPinchMethod", AddPinchMethod);
		L.RegFunction("AddTwistMethod", AddTwistMethod);
		L.RegFunction("DelFingerDownMethod", DelFingerDownMethod);
		L.RegFunction("DelFingerHoverMethod", DelFingerHoverMethod);
		L.RegFunction("DelFingerMoveMethod", DelFingerMoveMethod);
		L.RegFunction("DelFingerStationaryMethod", DelFingerStationaryMethod);
		L.RegFunction("DelFingerUpMethod", DelFingerUpMethod);
		L.RegFunction("DelFirstFingerDragMethod", DelFirstFingerDragMethod);
		L.RegFunction("DelLongPressMethod", DelLongPressMethod);
		L.RegFunction("DelTapMethod", DelTapMethod);
		L.RegFunction("DelDoubleTapMethod", DelDoubleTapMethod);
		L.RegFunction("DelSwipeMethod", DelSwipeMethod);
		L.RegFunction("DelPinchMethod", DelPinchMethod);
		L.RegFunction("DelTwistMethod", DelTwistMethod);
		L.RegFunction("Release", Release);
		// __eq is the Lua equality metamethod, so a == b on these objects in Lua runs op_Equality
		// below instead of Lua's default comparison.
		L.RegFunction("__eq", op_Equality);
		// __tostring is served by the shared ToLua.op_ToString helper rather than by a wrapper
		// written in this class.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// The next twelve names register delegate constructors rather than instance methods. Each
		// one takes a Lua function, and optionally a table, and returns a C# delegate of the named
		// type for the Add and Del wrappers to accept.
		L.RegFunction("FingerDownMethod", InputRoot_FingerDownMethod);
		L.RegFunction("FingerHoverMethod", InputRoot_FingerHoverMethod);
		L.RegFunction("FingerMoveMethod", InputRoot_FingerMoveMethod);
		L.RegFunction("FingerStationaryMethod", InputRoot_FingerStationaryMethod);
		L.RegFunction("FingerUpMethod", InputRoot_FingerUpMethod);
		L.RegFunction("FirstFingerDragMethod", InputRoot_FirstFingerDragMethod);
		L.RegFunction("TwoFingerDragMethod", InputRoot_TwoFingerDragMethod);
		L.RegFunction("LongPressMethod", InputRoot_LongPressMethod);
		L.RegFunction("TapMethod", InputRoot_TapMethod);
		L.RegFunction("SwipeMethod", InputRoot_SwipeMethod);
		L.RegFunction("PinchMethod", InputRoot_PinchMethod);
		L.RegFunction("TwistMethod", InputRoot_TwistMethod);
		// EndClass closes the table that BeginClass opened, so the two calls must stay paired
		// around every RegFunction for this class.
		L.EndClass();
	}

	/// <summary>
	/// Lets Lua forward a scene-loaded notification to the InputRoot, with the Scene and
	/// LoadSceneMode pair that Unity's SceneManager.sceneLoaded event delivers. The attribute marks
	/// the static method as callable from native code, which ahead-of-time builds need because the
	/// Lua runtime calls it through a function pointer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnLevelFinishedLoading(System.IntPtr L) {
		try {
			// Three slots are required: the InputRoot at index 1 plus the two event arguments, so
			// root:OnLevelFinishedLoading(scene, mode) passes exactly three. Any other count
			// raises a Lua error here, before anything is read.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			// Scene is a struct, so it is read through StackTraits. The enum on the next line goes
			// through the object path instead: it is checked against LoadSceneMode and then
			// unboxed by the cast.
			UnityEngine.SceneManagement.Scene arg0 = LuaInterface.StackTraits<UnityEngine.SceneManagement.Scene>.Check(L, 2);
			UnityEngine.SceneManagement.LoadSceneMode arg1 = (UnityEngine.SceneManagement.LoadSceneMode)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.SceneManagement.LoadSceneMode));
			obj.OnLevelFinishedLoading(arg0, arg1);
			// Returning 0 tells Lua that the call pushed no results, which matches the void method
			// it forwards to.
			return 0;
		} catch (System.Exception e) {
			// toluaL_exception turns the C# exception, including a failed argument check above,
			// into a Lua error that reaches the Lua caller. Every wrapper below ends with this
			// same catch.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a list of layer names to InputRoot.IgnoreLayers. Because the count check allows
	/// exactly two slots, Lua must pass the instance and one collection of strings, not the names
	/// as separate arguments.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IgnoreLayers(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			// CheckStringArray reads slot 2 as a C# string array. A value that cannot be read that
			// way fails the check and becomes a Lua error through the catch.
			string[] arg0 = LuaInterface.ToLua.CheckStringArray(L, 2);
			obj.IgnoreLayers(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Registers a finger-down handler. In root:AddFingerDownMethod(h), the colon puts root at
	/// index 1 and h at index 2, giving the count of 2 that the check demands. A dot call that
	/// leaves out root gives a count of 1 and fails.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddFingerDownMethod(System.IntPtr L) {
		try {
			// The count includes the instance, so a missing handler and an extra argument both
			// stop here with a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			// CheckDelegate requires slot 2 to be usable as a FingerDownMethod. The intended input
			// is a delegate built by the matching FingerDownMethod constructor registered in
			// Register.
			InputRoot.FingerDownMethod arg0 = (InputRoot.FingerDownMethod)LuaInterface.ToLua.CheckDelegate<InputRoot.FingerDownMethod>(L, 2);
			// All checks run before this call, so InputRoot only receives a validated instance and
			// handler. How repeated registrations of the same handler are treated is decided
			// inside InputRoot.
			obj.AddFingerDownMethod(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same layout as AddFingerDownMethod, for hover handlers of type FingerHoverMethod, which Lua
	/// builds with the FingerHoverMethod constructor.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddFingerHoverMethod(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			InputRoot.FingerHoverMethod arg0 = (InputRoot.FingerHoverMethod)LuaInterface.ToLua.CheckDelegate<InputRoot.FingerHoverMethod>(L, 2);
			obj.AddFingerHoverMethod(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same layout as AddFingerDownMethod, for move handlers of type FingerMoveMethod.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddFingerMoveMethod(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			InputRoot.FingerMoveMethod arg0 = (InputRoot.FingerMoveMethod)LuaInterface.ToLua.CheckDelegate<InputRoot.FingerMoveMethod>(L, 2);
			obj.AddFingerMoveMethod(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same layout as AddFingerDownMethod, for stationary-finger handlers of type
	/// FingerStationaryMethod.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddFingerStationaryMethod(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			InputRoot.FingerStationaryMethod arg0 = (InputRoot.FingerStationaryMethod)LuaInterface.ToLua.CheckDelegate<InputRoot.FingerStationaryMethod>(L, 2);
			obj.AddFingerStationaryMethod(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same layout as AddFingerDownMethod, for finger-up handlers of type FingerUpMethod.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddFingerUpMethod(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			InputRoot.FingerUpMethod arg0 = (InputRoot.FingerUpMethod)LuaInterface.ToLua.CheckDelegate<InputRoot.FingerUpMethod>(L, 2);
			obj.AddFingerUpMethod(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same layout as AddFingerDownMethod, for first-finger drag handlers of type
	/// FirstFingerDragMethod.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddFirstFingerDragMethod(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			InputRoot.FirstFingerDragMethod arg0 = (InputRoot.FirstFingerDragMethod)LuaInterface.ToLua.CheckDelegate<InputRoot.FirstFingerDragMethod>(L, 2);
			obj.AddFirstFingerDragMethod(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same layout as AddFingerDownMethod, for two-finger drag handlers of type
	/// TwoFingerDragMethod, built with the TwoFingerDragMethod constructor.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddTwoFingerDragMethod(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			InputRoot.TwoFingerDragMethod arg0 = (InputRoot.TwoFingerDragMethod)LuaInterface.ToLua.CheckDelegate<InputRoot.TwoFingerDragMethod>(L, 2);
			obj.AddTwoFingerDragMethod(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same layout as AddFingerDownMethod, for long-press handlers of type LongPressMethod.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddLongPressMethod(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			InputRoot.LongPressMethod arg0 = (InputRoot.LongPressMethod)LuaInterface.ToLua.CheckDelegate<InputRoot.LongPressMethod>(L, 2);
			obj.AddLongPressMethod(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Registers a single-tap handler of type TapMethod. The same delegate type is also accepted by
	/// the double-tap wrapper.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddTapMethod(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			InputRoot.TapMethod arg0 = (InputRoot.TapMethod)LuaInterface.ToLua.CheckDelegate<InputRoot.TapMethod>(L, 2);
			obj.AddTapMethod(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a TapMethod rather than a type of its own, so Lua builds the handler with the
	/// TapMethod constructor. Which wrapper is called, not the delegate type, is what separates
	/// double taps from single taps here.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddDoubleTapMethod(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			InputRoot.TapMethod arg0 = (InputRoot.TapMethod)LuaInterface.ToLua.CheckDelegate<InputRoot.TapMethod>(L, 2);
			obj.AddDoubleTapMethod(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same layout as AddFingerDownMethod, for swipe handlers of type SwipeMethod.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddSwipeMethod(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			InputRoot.SwipeMethod arg0 = (InputRoot.SwipeMethod)LuaInterface.ToLua.CheckDelegate<InputRoot.SwipeMethod>(L, 2);
			obj.AddSwipeMethod(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same layout as AddFingerDownMethod, for pinch handlers of type PinchMethod.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddPinchMethod(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			InputRoot.PinchMethod arg0 = (InputRoot.PinchMethod)LuaInterface.ToLua.CheckDelegate<InputRoot.PinchMethod>(L, 2);
			obj.AddPinchMethod(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same layout as AddFingerDownMethod, for twist handlers of type TwistMethod.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddTwistMethod(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			InputRoot.TwistMethod arg0 = (InputRoot.TwistMethod)LuaInterface.ToLua.CheckDelegate<InputRoot.TwistMethod>(L, 2);
			obj.AddTwistMethod(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removal counterpart of AddFingerDownMethod: it uses the same two-slot layout and checks,
	/// then hands the delegate to InputRoot.DelFingerDownMethod. Nothing is pushed back, so Lua
	/// gets no indication of whether a handler was found and removed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DelFingerDownMethod(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			InputRoot.FingerDownMethod arg0 = (InputRoot.FingerDownMethod)LuaInterface.ToLua.CheckDelegate<InputRoot.FingerDownMethod>(L, 2);
			// Reached only after both slots have passed their checks, so a wrong argument never
			// reaches InputRoot's removal logic.
			obj.DelFingerDownMethod(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removal counterpart of AddFingerHoverMethod, with the same checks and no result pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DelFingerHoverMethod(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			InputRoot.FingerHoverMethod arg0 = (InputRoot.FingerHoverMethod)LuaInterface.ToLua.CheckDelegate<InputRoot.FingerHoverMethod>(L, 2);
			obj.DelFingerHoverMethod(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removal counterpart of AddFingerMoveMethod, with the same checks and no result pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DelFingerMoveMethod(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			InputRoot.FingerMoveMethod arg0 = (InputRoot.FingerMoveMethod)LuaInterface.ToLua.CheckDelegate<InputRoot.FingerMoveMethod>(L, 2);
			obj.DelFingerMoveMethod(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removal counterpart of AddFingerStationaryMethod, with the same checks and no result pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DelFingerStationaryMethod(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			InputRoot.FingerStationaryMethod arg0 = (InputRoot.FingerStationaryMethod)LuaInterface.ToLua.CheckDelegate<InputRoot.FingerStationaryMethod>(L, 2);
			obj.DelFingerStationaryMethod(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removal counterpart of AddFingerUpMethod, with the same checks and no result pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DelFingerUpMethod(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			InputRoot.FingerUpMethod arg0 = (InputRoot.FingerUpMethod)LuaInterface.ToLua.CheckDelegate<InputRoot.FingerUpMethod>(L, 2);
			obj.DelFingerUpMethod(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removal counterpart of AddFirstFingerDragMethod, with the same checks and no result pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DelFirstFingerDragMethod(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			InputRoot.FirstFingerDragMethod arg0 = (InputRoot.FirstFingerDragMethod)LuaInterface.ToLua.CheckDelegate<InputRoot.FirstFingerDragMethod>(L, 2);
			obj.DelFirstFingerDragMethod(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removal counterpart of AddLongPressMethod, with the same checks and no result pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DelLongPressMethod(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			InputRoot.LongPressMethod arg0 = (InputRoot.LongPressMethod)LuaInterface.ToLua.CheckDelegate<InputRoot.LongPressMethod>(L, 2);
			obj.DelLongPressMethod(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removal counterpart of AddTapMethod. Its TapMethod argument is the same type that
	/// DelDoubleTapMethod accepts.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DelTapMethod(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			InputRoot.TapMethod arg0 = (InputRoot.TapMethod)LuaInterface.ToLua.CheckDelegate<InputRoot.TapMethod>(L, 2);
			obj.DelTapMethod(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes through the TapMethod type, mirroring AddDoubleTapMethod. Calling DelTapMethod
	/// instead would send the delegate to the single-tap removal.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DelDoubleTapMethod(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			InputRoot.TapMethod arg0 = (InputRoot.TapMethod)LuaInterface.ToLua.CheckDelegate<InputRoot.TapMethod>(L, 2);
			obj.DelDoubleTapMethod(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removal counterpart of AddSwipeMethod, with the same checks and no result pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DelSwipeMethod(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			InputRoot.SwipeMethod arg0 = (InputRoot.SwipeMethod)LuaInterface.ToLua.CheckDelegate<InputRoot.SwipeMethod>(L, 2);
			obj.DelSwipeMethod(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removal counterpart of AddPinchMethod, with the same checks and no result pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DelPinchMethod(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			InputRoot.PinchMethod arg0 = (InputRoot.PinchMethod)LuaInterface.ToLua.CheckDelegate<InputRoot.PinchMethod>(L, 2);
			obj.DelPinchMethod(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removal counterpart of AddTwistMethod. It is the last Del wrapper and has the same two-slot
	/// layout as the rest.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DelTwistMethod(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			InputRoot.TwistMethod arg0 = (InputRoot.TwistMethod)LuaInterface.ToLua.CheckDelegate<InputRoot.TwistMethod>(L, 2);
			obj.DelTwistMethod(arg0);
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls InputRoot.Release on the instance at index 1. The count check of 1 makes
	/// root:Release() the only accepted form, and a call with any extra value fails before Release
	/// runs.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Release(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			InputRoot obj = (InputRoot)LuaInterface.ToLua.CheckObject<InputRoot>(L, 1);
			obj.Release();
			return 0;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs the __eq metamethod registered in Register. Both operands are cast to
	/// UnityEngine.Object, so the comparison uses Unity's overloaded == rather than plain reference
	/// identity, and a destroyed object compares equal to null.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Unlike the instance wrappers, neither operand is checked against InputRoot, so any
			// two UnityEngine.Object values can be compared. A value of another type makes the
			// cast throw InvalidCastException, which the catch turns into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			// One boolean is pushed, and the return of 1 tells Lua to take it as the result of the
			// comparison.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	/// <summary>
	/// Constructor for FingerDownMethod delegates, registered under the bare type name. Lua calls
	/// InputRoot.FingerDownMethod(fn) or InputRoot.FingerDownMethod(fn, tbl) and gets back a
	/// delegate that it can pass to AddFingerDownMethod or DelFingerDownMethod.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InputRoot_FingerDownMethod(System.IntPtr L) {
		try {
			// The branch is chosen from the raw stack height rather than a fixed count check: a
			// height of exactly 1 means a bare function, and any other height goes to the two-slot
			// form.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1) {
				// CheckLuaFunction raises a Lua error if slot 1 is not a function, for example
				// when a table is passed first.
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = LuaInterface.DelegateTraits<InputRoot.FingerDownMethod>.Create(arg0);
				LuaInterface.ToLua.Push(L, o);
			}
			else {
				// The else branch also receives heights of 0 and of more than 2. With 0, the
				// function check at slot 1 fails. With 3 or more, only slots 1 and 2 are read, so
				// the extra values are ignored without error.
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				LuaInterface.LuaTable arg1 = LuaInterface.ToLua.CheckLuaTable(L, 2);
				// The two-argument Create binds the table together with the function. tolua passes
				// that table as the function's first argument when the delegate fires, which is
				// how a Lua method that expects self gets wrapped.
				System.Delegate o = LuaInterface.DelegateTraits<InputRoot.FingerDownMethod>.Create(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
			}
			// Both branches push exactly one delegate, so the function reports one result.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for FingerHoverMethod delegates. It follows the same one-or-two-slot rule as the
	/// FingerDownMethod constructor.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InputRoot_FingerHoverMethod(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// A height of 1 builds an unbound delegate from the function alone.
			if (count == 1) {
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = LuaInterface.DelegateTraits<InputRoot.FingerHoverMethod>.Create(arg0);
				LuaInterface.ToLua.Push(L, o);
			}
			else {
				// The table must sit at slot 2; a non-table there fails CheckLuaTable with a Lua
				// error.
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				LuaInterface.LuaTable arg1 = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<InputRoot.FingerHoverMethod>.Create(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for FingerMoveMethod delegates, used to build arguments for AddFingerMoveMethod
	/// and DelFingerMoveMethod.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InputRoot_FingerMoveMethod(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1) {
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = LuaInterface.DelegateTraits<InputRoot.FingerMoveMethod>.Create(arg0);
				LuaInterface.ToLua.Push(L, o);
			}
			else {
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				LuaInterface.LuaTable arg1 = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<InputRoot.FingerMoveMethod>.Create(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for FingerStationaryMethod delegates, with the same branching on stack height.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InputRoot_FingerStationaryMethod(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1) {
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = LuaInterface.DelegateTraits<InputRoot.FingerStationaryMethod>.Create(arg0);
				LuaInterface.ToLua.Push(L, o);
			}
			else {
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				LuaInterface.LuaTable arg1 = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<InputRoot.FingerStationaryMethod>.Create(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for FingerUpMethod delegates, with the same branching on stack height.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InputRoot_FingerUpMethod(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1) {
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = LuaInterface.DelegateTraits<InputRoot.FingerUpMethod>.Create(arg0);
				LuaInterface.ToLua.Push(L, o);
			}
			else {
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				LuaInterface.LuaTable arg1 = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<InputRoot.FingerUpMethod>.Create(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for FirstFingerDragMethod delegates, with the same branching on stack height.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InputRoot_FirstFingerDragMethod(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1) {
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = LuaInterface.DelegateTraits<InputRoot.FirstFingerDragMethod>.Create(arg0);
				LuaInterface.ToLua.Push(L, o);
			}
			else {
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				LuaInterface.LuaTable arg1 = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<InputRoot.FirstFingerDragMethod>.Create(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for TwoFingerDragMethod delegates, whose result is what AddTwoFingerDragMethod
	/// checks for.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InputRoot_TwoFingerDragMethod(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1) {
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = LuaInterface.DelegateTraits<InputRoot.TwoFingerDragMethod>.Create(arg0);
				LuaInterface.ToLua.Push(L, o);
			}
			else {
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				LuaInterface.LuaTable arg1 = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<InputRoot.TwoFingerDragMethod>.Create(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for LongPressMethod delegates, with the same branching on stack height.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InputRoot_LongPressMethod(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1) {
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = LuaInterface.DelegateTraits<InputRoot.LongPressMethod>.Create(arg0);
				LuaInterface.ToLua.Push(L, o);
			}
			else {
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				LuaInterface.LuaTable arg1 = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<InputRoot.LongPressMethod>.Create(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for TapMethod delegates. Its result serves the single-tap and the double-tap
	/// wrappers alike.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InputRoot_TapMethod(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1) {
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = LuaInterface.DelegateTraits<InputRoot.TapMethod>.Create(arg0);
				LuaInterface.ToLua.Push(L, o);
			}
			else {
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				LuaInterface.LuaTable arg1 = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<InputRoot.TapMethod>.Create(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for SwipeMethod delegates, with the same branching on stack height.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InputRoot_SwipeMethod(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1) {
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = LuaInterface.DelegateTraits<InputRoot.SwipeMethod>.Create(arg0);
				LuaInterface.ToLua.Push(L, o);
			}
			else {
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				LuaInterface.LuaTable arg1 = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<InputRoot.SwipeMethod>.Create(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for PinchMethod delegates, with the same branching on stack height.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InputRoot_PinchMethod(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1) {
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = LuaInterface.DelegateTraits<InputRoot.PinchMethod>.Create(arg0);
				LuaInterface.ToLua.Push(L, o);
			}
			else {
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				LuaInterface.LuaTable arg1 = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<InputRoot.PinchMethod>.Create(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
			}
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor for TwistMethod delegates and the last callback registered in Register. A
	/// delegate built here feeds AddTwistMethod and DelTwistMethod.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InputRoot_TwistMethod(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// For example, InputRoot.TwistMethod(fn) has a height of 1 and takes this branch,
			// while InputRoot.TwistMethod(obj.OnTwist, obj) has a height of 2 and binds obj.
			if (count == 1) {
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				System.Delegate o = LuaInterface.DelegateTraits<InputRoot.TwistMethod>.Create(arg0);
				LuaInterface.ToLua.Push(L, o);
			}
			else {
				LuaInterface.LuaFunction arg0 = LuaInterface.ToLua.CheckLuaFunction(L, 1);
				LuaInterface.LuaTable arg1 = LuaInterface.ToLua.CheckLuaTable(L, 2);
				System.Delegate o = LuaInterface.DelegateTraits<InputRoot.TwistMethod>.Create(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
			}
			// Exactly one delegate is left on the stack in either branch, matching the returned
			// count.
			return 1;
		}
		catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
