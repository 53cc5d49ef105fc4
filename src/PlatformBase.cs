/*
 * Bridges Lua and native code. CallNativeFunc stores a one-shot Lua callback under the function
 * name before the subclass's innerCallNative runs, and innerOnNativeCall parses the native JSON
 * reply, removes that callback and invokes it. Persistent callbacks stay registered and run on
 * every OnNativePersistCall.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Assertions;
using LuaInterface;
using LitJson;

/// <summary>
/// APP平台层抽象基类
/// </summary>
public abstract class PlatformBase : MonoBehaviour
{
    private Dictionary<string, LuaFunction> mCallMap = new Dictionary<string, LuaFunction>();
    private Dictionary<string, LuaFunction> mPersistCallMap = new Dictionary<string, LuaFunction>();

    protected abstract void innerCallNative(string funcName, string jsonMsg = "");

    [NoToLua]
    public void OnNativeCall(string data)
    {
        // Replies arriving here always count as success, and failure is passed only by subclasses
        // calling innerOnNativeCall with false.
        innerOnNativeCall(data, true);
    }
    
    [NoToLua]
    protected void innerOnNativeCall(string data, bool isSucc)
    {
        PlatformData retData = JsonMapper.ToObject<PlatformData>(data);
        LuaFunction callback = null;
        
        if (mCallMap.TryGetValue(retData.func, out callback)) 
        {
            // The entry is removed before invoking, so a callback that calls the same function
            // again registers a new entry.
            mCallMap.Remove(retData.func);
            if (callback != null) {
                callback.Call(retData.msg, isSucc);
            }
        }
    }
    
    [NoToLua]
    public void OnNativePersistCall(string data)
    {
        PlatformData retData = JsonMapper.ToObject<PlatformData>(data);
        if (mPersistCallMap.ContainsKey(retData.func)) {
            mPersistCallMap[retData.func].Call(retData.msg);
        }
    }

    public void CallNativeFunc(LuaFunction cb, string funcName, string jsonMsg = "")
    {
        // Without a callback no entry is stored, so any reply for this name is dropped.
        if (cb == null) {
            innerCallNative(funcName, jsonMsg);
            return;
        }
        //存在相同key覆盖 防止回调名字相同问题（以后一次注册的回调为准）
        if (mCallMap.ContainsKey(funcName)) {
            mCallMap.Remove(funcName);
        }
        mCallMap.Add(funcName, cb);
        innerCallNative(funcName, jsonMsg);
    }

    public void CancelFunc(string funcName) {
        if (mCallMap.ContainsKey(funcName)) {
            mCallMap.Remove(funcName);
        }
    }

    public void RegPersistFunc(LuaFunction cb, string funcName) {
        if (mPersistCallMap.ContainsKey(funcName)) {
            mPersistCallMap.Remove(funcName);
        }
        mPersistCallMap.Add(funcName, cb);
    }

    public void CancelPersistFunc(string funcName) {
        if (mPersistCallMap.ContainsKey(funcName)) {
            mPersistCallMap.Remove(funcName);
        }
    }
}
