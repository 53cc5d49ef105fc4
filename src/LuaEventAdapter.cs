/*
 * Holds one Lua callback and calls it with this GameObject. The event name is ignored, and a new
 * registration replaces the old one.
 */
using UnityEngine;
using LuaInterface;

public class LuaEventAdapter : MyMonoTracker {

	private LuaFunction mCallbackFn;

	public void CallEvent(string e) {
		if (mCallbackFn == null)
			return;
		mCallbackFn.Call(gameObject);
	}

	public void RegEvent(string e, LuaFunction fn) {
		mCallbackFn = fn;
	}

	public void UnRegEvent() {
		mCallbackFn = null;
	}

	void OnDestroy() {
		UnRegEvent();
	}
}
