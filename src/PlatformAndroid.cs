using UnityEngine;
using LitJson;

/// <summary>
/// Android平台层. No native function is registered, so every call comes back through the one-shot
/// callback as a failure, the way PlatformIos answers a name it has not registered.
/// </summary>
public class PlatformAndroid : PlatformBase
{
    private void Awake()
    {
        LogUtil.D("--- PlatformAndroid Awake");
    }

    protected override void innerCallNative(string funcName, string jsonMsg = "")
    {
        var retData = new PlatformData {
            func = funcName,
            msg = string.Format("NativeCallErr, funcName:{0} error:no reg android native", funcName)
        };
        innerOnNativeCall(JsonMapper.ToJson(retData), false);
    }
}
