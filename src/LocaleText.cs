/*
 * On Start, asks the Lua function OnLocalizeText to fill this object's Text from the serialized
 * key; UpdateText repeats that on demand.
 */
using UnityEngine;
using UnityEngine.UI;
using LuaInterface;

[RequireComponent(typeof(Text))]
public class LocaleText : MyMonoTracker {

    [SerializeField]
	string _key = "";

	// Use this for initialization
	void Start () {
		UpdateText();
	}

	public void UpdateText() {
		GameMgr.CallLuaFunction("OnLocalizeText", gameObject, _key);
	}

	public string GetKey() {
		return _key;
	}
}
