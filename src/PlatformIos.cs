/*
 * iOS layer that dispatches calls through a name-to-action table filled in Awake. Any failure,
 * including an unregistered name, becomes a failed reply routed to the pending Lua callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;

/// <summary>
/// IOS平台层
/// </summary>
public class PlatformIos : PlatformBase
{
    private Dictionary<string, Action<string, string>> mFuncDict = new Dictionary<string, Action<string, string>>();

    private void Awake()
    {
        LogUtil.D("--- PlatformIos Awake");
        RegNativeFunc();
    }
    
    protected override void innerCallNative(string funcName, string jsonMsg = "")
    {
        try {
            if (!mFuncDict.ContainsKey(funcName)) {
                throw new Exception(string.Format("no reg ios native, funcName: {0}", funcName));
            }
            if (jsonMsg == null || jsonMsg.Length == 0) { //保证是json格式
                jsonMsg = "{}";
            }
            // The action receives the message first and the function name second.
            mFuncDict[funcName](jsonMsg, funcName);
        } catch (Exception ex) {
            var retData = new PlatformData {
                func = funcName,
                msg = string.Format("NativeCallErr, funcName:{0} error:{1}", funcName, ex.Message)
            };
            // The error reply goes through innerOnNativeCall with isSucc false, so the waiting
            // callback is consumed.
            innerOnNativeCall(JsonMapper.ToJson(retData), false);
        }
    }

    private void RegNativeFunc() {

    }
}
