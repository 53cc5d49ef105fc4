using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Threading;
using LitJson;
using System.Diagnostics;

/// <summary>
/// PC平台层
/// </summary>
public class PlatformPc : PlatformBase
{
    private delegate void PcDlg(params object[] args);
    private Dictionary<string, Func<string, string>> mFuncMap = new Dictionary<string, Func<string, string>>();

    private void Awake()
    {
        LogUtil.D("--- PlatformPc Awake");
        RegFunc();
    }

    protected override void innerCallNative(string funcName, string jsonMsg = "")
    {
        if (mFuncMap.ContainsKey(funcName)) {
            string ret = mFuncMap[funcName](jsonMsg);
            StartCoroutine(DelayCallback(funcName, ret));
        } else {
            // The pending callback stays in the map until it is cancelled or replaced.
            LogUtil.E("--- pc 没有找到实现方法, funcName:{0}", funcName);
        }
    }

    private IEnumerator DelayCallback(string funcName, string jsonMsg)
    {
        var data = new PlatformData() {func = funcName, msg = jsonMsg};

        string jsonStr = JsonMapper.ToJson(data);
        // In Unity, yielding an integer waits one frame, not three frames or seconds.
        yield return 3;
        OnNativeCall(jsonStr);
    }

    private void RegFunc()
    {
        // Dictionary.Add throws if RegFunc runs twice on one instance.
        mFuncMap.Add("OpenUrl", OpenUrl);
        mFuncMap.Add("HideSplash", HideSplash);
        mFuncMap.Add("ProgressTips", ProgressTips);
        mFuncMap.Add("SetProgress", SetProgress);
    }

    private string OpenUrl(string jsonMsg)
    {
        // The message is passed straight through, so here it must be a bare URL and not JSON.
        Application.OpenURL(jsonMsg);
        return "";
    }

    private string HideSplash(string jsonMsg)
    {
        return "{}";
    }

    private string ProgressTips(string jsonMsg) {
        return "";
    }

    private string SetProgress(string jsonMsg) {
        return "";
    }

    /// <summary>
    /// 线程调用window命令  （读取日志使用）
    /// </summary>
    /// <param name="command"></param>
    /// <param name="argument"></param>
    public static void ProcCmdOnWin(string command, string argument)
    {
        Thread thread = new Thread(delegate ()
        {
            Process process = Process.Start(new ProcessStartInfo(command)
            {
                Arguments = argument,
                CreateNoWindow = true,
                ErrorDialog = true,
                UseShellExecute = true,
                RedirectStandardOutput = false,
                RedirectStandardError = false,
                RedirectStandardInput = false
            });
            // This wait blocks only the worker thread, so the caller has already returned.
            process.WaitForExit();
            process.Close();
        });
        thread.Start();
    }

    //使用Process在Unity C#中定位文件 (使用window平台API)
    public static void RevealInFinder(string path)
    {
        // For example, "C:/a/b.txt" becomes /select,"C:\a\b.txt", which makes Explorer open the
        // folder with that file selected.
        string filePath = string.Format("/select,\"{0}\"", path.Replace("/", "\\"));
        ProcCmdOnWin("explorer.exe", filePath);
    }
}
