/*
 * Base class for one page of the debug overlay. A subclass registers its own buttons and rebuilds
 * mFinalStr in UpdateLogic. The overlay pulls the page text through GetDataStr, draws the page's
 * buttons through MyOnGUI, and can save the last text with Export. A click runs the button's
 * callback and then AfterClickButton, which records the button so its display name appears in the
 * text header.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using UnityEngine;

using DLogType = UnityEngine.LogType;

public abstract class DebugBase
{

    protected string mSearchStr = "";

    protected string mFinalStr = "";

    protected string mModule = "DebugBase";

    protected string mCurrBtn = "";

    private float mBtnW;
    private float mBtnH;

    private float mCurrX = 0;
    private float mCurrY = 0;

    private Dictionary<string, CBtn> mBtnDict = new Dictionary<string, CBtn>();

    // The overlay the view was made for.
    private DebugDraw mOwner = DebugDraw.Ins;

    /// <summary>
    /// The view kept in instance: one per overlay, so a new DebugDraw gets new views.
    /// </summary>
    protected static T ForOverlay<T>(ref T instance) where T : DebugBase, new()
    {
        if (instance == null || instance.mOwner != DebugDraw.Ins)
            instance = new T();
        return instance;
    }

    /// <summary>
    /// Init is virtual, so a subclass override runs here before the subclass constructor body. It
    /// reads DebugDraw's static button sizes, which stay zero until a DebugDraw has run its own
    /// Init.
    /// </summary>
    public DebugBase()
    {
        Init();
    }

    /// <summary>
    /// Keys must be unique per view. A duplicate key is logged and ignored, and the first callback
    /// stays.
    /// </summary>
    protected void RegisterButton(string key, string displayName, Action<string> callback)
    {
        if (!mBtnDict.ContainsKey(key))
        {
            mBtnDict.Add(key, new CBtn(key, displayName, callback));
        }
        else
        {
            LogUtil.E("RegisterButton, same button name:{0}", key);
        }
    }

    protected string GetBtnName(string key)
    {
        if (mBtnDict.ContainsKey(key))
            return mBtnDict[key].mName;
        return "";
    }


    protected void ClickButton(string clickBtn)
    {
        CBtn btn = null;
        if (mBtnDict.TryGetValue(clickBtn, out btn))
        {
            btn.mCallback(clickBtn);
            AfterClickButton(clickBtn);
        }
    }

    protected virtual void AfterClickButton(string clickBtn)
    {
        mCurrBtn = clickBtn;
    }


    protected void ChangeBtnName(string key, string name)
    {
        CBtn cb = null;
        if (mBtnDict.TryGetValue(key, out cb))
        {
            cb.mName = name;
        }
    }

    public virtual void Init()
    {
        mBtnW = DebugDraw.mBtnW;
        mBtnH = DebugDraw.mBtnH;
    }

    /// <summary>
    /// UpdateLogic rebuilds the body, and then a green header with the time, the module and the
    /// current button's name is put in front of it. The header is stored in mFinalStr, so Export
    /// writes it too.
    /// </summary>
    public virtual string GetDataStr()
    {
        UpdateLogic();
        mFinalStr = String.Format("<color=#00ff00ff>[{0}]_{1}_{2}</color>\n{3}", System.DateTime.Now, mModule, GetBtnName(mCurrBtn), mFinalStr);
        return mFinalStr;
    }

    /// <summary>
    /// Buttons are laid out in columns from the left edge, starting three button heights below y. A
    /// new column starts when the next button would pass the screen bottom. Example: height 1000,
    /// mBtnH 50, y 100 gives rows at 250 through 950, so 15 buttons fit per column.
    /// </summary>
    public virtual void MyOnGUI(float x, float y)
    {
        mCurrX = 0;
        mCurrY = y + mBtnH * 3;

        foreach (var kv in mBtnDict)
        {
            if (GUI.Button(new Rect(mCurrX, mCurrY, mBtnW, mBtnH), kv.Value.mName))
            {
                kv.Value.mCallback(kv.Key);
                DebugDraw.Ins.SetDirty();
                AfterClickButton(kv.Key);
            }
            mCurrY += mBtnH;
            if (mCurrY + mBtnH > Screen.height)
            {
                mCurrY = y + mBtnH * 3;
                mCurrX += mBtnW;
            }
        }
    }

    public void SetSearchStr(string str)
    {
        mSearchStr = str;
    }

    protected virtual void UpdateLogic()
    {
        mFinalStr = "";
    }

    public virtual void Clean()
    { }

    protected string GetDir()
    {
        return DebugDraw.Ins.GetDebugDir();
    }

    /// <summary>
    /// Writes the text built by the last GetDataStr to &lt;debug
    /// dir&gt;/&lt;yyyyMMdd_HHmmss&gt;_&lt;module&gt;.lua. File.Create replaces any file with the
    /// same name. The method returns the full path.
    /// </summary>
    public virtual string Export()
    {
        string file_name = String.Format("{0}_{1}.lua", DateTime.Now.ToString("yyyyMMdd_HHmmss"), mModule);
        string file_path = GetDir() + file_name;

        using (FileStream fs = File.Create(file_path))
        {
            byte[] bytes = new UTF8Encoding(true).GetBytes(mFinalStr);
            fs.Write(bytes, 0, bytes.Length);
        }
        return file_path;
    }

}
