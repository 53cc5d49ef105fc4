/*
 * Plain data containers for asset manifests and build and patch settings. AssetDB groups
 * name-to-value maps by category under a version, time and platform, while PackDB, PatchDb and
 * ReportDb are Serializable field sets whose defaults hold until a serializer overwrites them.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

public class AssetDB {
    public string version;
    public string time;
    public string platform;

    /// <summary>
    /// These four maps start null, so readers must check them unless a deserializer filled them.
    /// </summary>
    public Dictionary<string, string> lua;
    public Dictionary<string, string> cfg;
    public Dictionary<string, string> ab;
    public Dictionary<string, string> ext;
}

[Serializable]
public class PackDB {
    public int PlatId = 8;
    public int AppId = 3;
    public int Os = 2;
    public int LogLevel = 1;
    public string BuglyId = "";
    public bool IsGoogle = false;
    public int ThirdId = 0;
    public string GitApp = "";
    public string PackAppTime = "";
    public string PackAppVersion = "0.0.0.2";
    public string ZipName;
    public string ReportUrl = "";
    public string HotfixUrl = "";
    public int PkgId = 0;
    public bool DeviceIdCheck = false;
    public bool DisableHotfix = false;
    public int Country = 1;
}

[Serializable]
public class PatchDb {
    public string GameUrl = "";
    public string ResVer = "v1";
    public bool isMiniRes = false;
    public string GitLua = "";
    public string GitRes = "";
    public string PackPatchTime = "";
    public string PackPatchVersion = "0.0.0.2";
}

[Serializable]
public class ReportDb {
    public int Errcode;
    public int Plat;
}
