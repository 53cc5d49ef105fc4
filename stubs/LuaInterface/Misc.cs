// Replacement for the Lua binding runtime: the small types it names (the C# function delegate,
// the attributes, LuaException, Debugger, LuaMisc and the injection types that LuaBinder names).
using System;
using System.Linq;

namespace LuaInterface
{
    /// <summary>A C# function that Lua calls: reads its arguments from the stack, returns how many results it pushed.</summary>
    public delegate int LuaCSFunction(IntPtr L);

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type) { }
    }

    /// <summary>Marks a member that the wraps leave out.</summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class NoToLuaAttribute : Attribute { }

    public class LuaException : Exception
    {
        public LuaException(string msg) : base(msg) { }
        public LuaException(string msg, Exception inner) : base(msg, inner) { }
    }

    public static class Debugger
    {
        public static void Log(string msg, params object[] args) { UnityEngine.Debug.Log(Format(msg, args)); }
        public static void LogError(string msg, params object[] args) { UnityEngine.Debug.LogError(Format(msg, args)); }
        static string Format(string msg, object[] args) { return args == null || args.Length == 0 ? msg : string.Format(msg, args); }
    }

    public static class LuaMisc
    {
        /// <summary>The C# spelling of a type's name, with generic arguments: System.Action&lt;int&gt;.</summary>
        public static string GetTypeName(Type t)
        {
            if (t.IsArray) return GetTypeName(t.GetElementType()) + "[]";
            string name = (t.FullName ?? t.Name).Replace('+', '.');
            if (!t.IsGenericType) return name;
            name = name.Substring(0, name.IndexOf('`'));
            return name + "<" + string.Join(", ", t.GetGenericArguments().Select(GetTypeName)) + ">";
        }
    }

    /// <summary>Named by LuaBinder for code injection, which this runtime does not do.</summary>
    public class LuaInjectionStation { }

    public enum InjectType { None = 0, After = 1, Before = 2, Replace = 3 }
}
