// Stand-in for the engine's PlayerPrefs: saved integers, kept in the file PlayerPrefs.txt under
// Application.persistentDataPath, one "key=value" line each. A set writes the file at once, so
// the values outlive the run.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

        static Dictionary<string, int> Read()
        {
            var values = new Dictionary<string, int>();
            if (!File.Exists(FilePath)) return values;
            foreach (string line in File.ReadAllLines(FilePath))
            {
                int eq = line.LastIndexOf('=');
                if (eq > 0 && int.TryParse(line.Substring(eq + 1), out int v)) values[line.Substring(0, eq)] = v;
            }
            return values;
        }

        /// <summary>The saved value, 0 when the key was never set.</summary>
        public static int GetInt(string key)
        {
            return Read().TryGetValue(key, out int v) ? v : 0;
        }

        public static void SetInt(string key, int value)
        {
            Dictionary<string, int> values = Read();
            values[key] = value;
            File.WriteAllLines(FilePath, values.Select(kv => kv.Key + "=" + kv.Value));
        }
    }
}
