/*
 * Manifest whose files map is created empty, so entries can be added without a null check.
 */
using System.Collections.Generic;

public class AssetList {
    public string time;
    public string platform = "";
    public string version = "";
    public Dictionary<string, string> files = new Dictionary<string, string>();
}
