// Replacement for the Lua binding runtime: delegates made from Lua functions (LuaDelegate,
// DelegateTraits), and the per-type check and push hooks (TypeTraits, StackTraits, TypeChecker).
using System;
using System.Collections.Generic;
using System.Reflection;
using KeraLua;

namespace LuaInterface
{
    /// <summary>The target of a delegate that calls a Lua function, with self when it has one.</summary>
    public class LuaDelegate
    {
        public LuaFunction func;
        public LuaTable self;
        public MethodInfo method;

        public LuaDelegate(LuaFunction func) { this.func = func; }
        public LuaDelegate(LuaFunction func, LuaTable self)
        {
            this.func = func;
            this.self = self;
        }
    }

    public static class DelegateTraits
    {
        internal static readonly Dictionary<Type, Func<LuaFunction, LuaTable, bool, Delegate>> sCreate = new Dictionary<Type, Func<LuaFunction, LuaTable, bool, Delegate>>();

        /// <summary>A delegate of type t over func (and self); one function (and self) always gives the same target.</summary>
        public static Delegate Create(Type t, LuaFunction func, LuaTable self = null)
        {
            Func<LuaFunction, LuaTable, bool, Delegate> create;
            if (!sCreate.TryGetValue(t, out create))
                throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)));
            if (func == null) return create(null, null, self != null);
            LuaState state = func.GetLuaState();
            LuaDelegate target = state.GetLuaDelegate(func, self);
            if (target != null) return Delegate.CreateDelegate(t, target, target.method);
            Delegate d = create(func, self, self != null);
            state.AddLuaDelegate(d.Target as LuaDelegate, func, self);
            return d;
        }
    }

    public static class DelegateTraits<T>
    {
        public static void Init(Func<LuaFunction, LuaTable, bool, T> create)
        {
            DelegateTraits.sCreate[typeof(T)] = (f, s, flag) => (Delegate)(object)create(f, s, flag);
        }

        public static T Create(LuaFunction func) { return (T)(object)DelegateTraits.Create(typeof(T), func); }
        public static T Create(LuaFunction func, LuaTable self) { return (T)(object)DelegateTraits.Create(typeof(T), func, self); }
    }

    public static class TypeTraits<T>
    {
        public static Func<IntPtr, int, bool> Check = (L, pos) => TypeChecker.CheckType(typeof(T), L, pos);
        public static void Init(Func<IntPtr, int, bool> check) { Check = check; }
    }

    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push = (L, o) => ToLua.Push(L, o);
        public static T Check(IntPtr L, int pos) { return (T)ToLua.CheckObject(L, pos, typeof(T)); }
    }

    public static class TypeChecker
    {
        /// <summary>Whether the value at pos can be taken as a t (nil counts for reference types).</summary>
        public static bool CheckType(Type t, IntPtr L, int pos)
        {
            LuaType lt = LuaDLL.lua_type(L, pos);
            switch (lt)
            {
                case LuaType.Nil: case LuaType.None: return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
                case LuaType.Number: return t.IsPrimitive && t != typeof(bool) || t.IsEnum || t == typeof(object);
                case LuaType.String: return t == typeof(string) || t == typeof(byte[]) || t == typeof(object);
                case LuaType.Boolean: return t == typeof(bool) || t == typeof(object);
                case LuaType.Function: return t == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(t) || t == typeof(object);
                case LuaType.Table:
                    return t == typeof(LuaTable) || t.IsArray || t == typeof(object) || t == typeof(UnityEngine.Vector2)
                        || t == typeof(UnityEngine.Vector3) || t == typeof(UnityEngine.Vector4) || t == typeof(UnityEngine.Quaternion) || t == typeof(UnityEngine.Color);
                case LuaType.UserData:
                    object o = ToLua.ToObject(L, pos);
                    return o != null && t.IsInstanceOfType(o);
            }
            return false;
        }

        public static bool CheckTypes<T1>(IntPtr L, int begin) { return TypeTraits<T1>.Check(L, begin); }
        public static bool CheckTypes<T1, T2>(IntPtr L, int begin) { return TypeTraits<T1>.Check(L, begin) && TypeTraits<T2>.Check(L, begin + 1); }
        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int begin) { return CheckTypes<T1, T2>(L, begin) && TypeTraits<T3>.Check(L, begin + 2); }
        public static bool CheckTypes<T1, T2, T3, T4>(IntPtr L, int begin) { return CheckTypes<T1, T2, T3>(L, begin) && TypeTraits<T4>.Check(L, begin + 3); }

        public static bool CheckDelegateType(Type t, IntPtr L, int pos) { return CheckType(t, L, pos); }
        public static bool CheckEnumType(Type t, IntPtr L, int pos)
        {
            return LuaDLL.lua_type(L, pos) == LuaType.UserData && CheckType(t, L, pos);
        }
    }
}
