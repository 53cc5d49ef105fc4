// Replacement for the Lua binding runtime: ToLua, moving values between C# and the Lua stack.
// A C# object goes to Lua as a userdata whose metatable is the class table of its type or its
// nearest registered base; an enum with its enum table (a number when it has none); vectors,
// quaternions and colours as tables with x, y, z, w and r, g, b, a; arrays as userdata that Lua
// indexes from 1 (with Length and #).
using System;
using System.Collections.Generic;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
    public static class ToLua
    {
        public static void Push(IntPtr L, bool b) { LuaDLL.lua_pushboolean(L, b); }
        public static void Push(IntPtr L, int n) { LuaDLL.lua_pushinteger(L, n); }
        public static void Push(IntPtr L, long n) { LuaDLL.lua_pushinteger(L, n); }
        public static void Push(IntPtr L, float n) { LuaDLL.lua_pushnumber(L, n); }
        public static void Push(IntPtr L, double n) { LuaDLL.lua_pushnumber(L, n); }
        public static void Push(IntPtr L, string s) { LuaDLL.lua_pushstring(L, s); }
        /// <summary>An engine object (nil when destroyed); without it the implicit bool conversion would win.</summary>
        public static void Push(IntPtr L, UnityEngine.Object o) { Push(L, (object)o); }

        public static void Push(IntPtr L, object o)
        {
            Lua lua = LuaDLL.Of(L);
            switch (o)
            {
                case null: lua.PushNil(); return;
                case UnityEngine.Object uo when uo == null: lua.PushNil(); return;
                case string s: lua.PushString(s); return;
                case bool b: lua.PushBoolean(b); return;
                case Enum e:
                    int meta = LuaState.Get(L).EnumMeta(e.GetType());
                    if (meta != 0) LuaState.Get(L).translator.Push(L, e, meta);
                    else lua.PushInteger(Convert.ToInt64(e));
                    return;
                case sbyte _: case byte _: case short _: case ushort _: case int _: case uint _: case long _: case char _:
                    lua.PushInteger(Convert.ToInt64(o)); return;
                case ulong u: lua.PushNumber(u); return;
                case float _: case double _: case decimal _: lua.PushNumber(Convert.ToDouble(o)); return;
                case LuaBaseRef r: r.PushRef(L); return;
                // A vector, quaternion or colour goes to Lua as a plain table of float fields with
                // no metatable, so Lua code gets no methods or operators on it, unlike the
                // library, where these values are instances of Lua-side classes.
                case Vector2 v: PushFields(lua, "x", v.x, "y", v.y); return;
                case Vector3 v: PushFields(lua, "x", v.x, "y", v.y, "z", v.z); return;
                case Vector4 v: PushFields(lua, "x", v.x, "y", v.y, "z", v.z, "w", v.w); return;
                case Quaternion q: PushFields(lua, "x", q.x, "y", q.y, "z", q.z, "w", q.w); return;
                case Color c: PushFields(lua, "r", c.r, "g", c.g, "b", c.b, "a", c.a); return;
                case Array a: PushArray(L, a); return;
            }
            PushObject(L, o);
        }

        static void PushFields(Lua lua, params object[] kv)
        {
            lua.CreateTable(0, kv.Length / 2);
            for (int i = 0; i < kv.Length; i += 2)
            {
                lua.PushNumber((float)kv[i + 1]);
                lua.SetField(-2, (string)kv[i]);
            }
        }

        /// <summary>Pushes o as a userdata of its class (nil for null or a destroyed engine object).</summary>
        public static void PushObject(IntPtr L, object o)
        {
            if (o == null || o is UnityEngine.Object uo && uo == null)
            {
                LuaDLL.lua_pushnil(L);
                return;
            }
            LuaState state = LuaState.Get(L);
            state.translator.Push(L, o, state.MetaFor(o.GetType()));
        }

        static int sArrayMeta;
        static LuaState sArrayState;

        static void PushArray(IntPtr L, Array a)
        {
            LuaState state = LuaState.Get(L);
            if (sArrayState != state)
            {
                Lua lua = LuaDLL.Of(L);
                lua.NewTable();
                lua.PushString("__index");
                state.PushCSFunction(ArrayIndex);
                lua.RawSet(-3);
                lua.PushString("__newindex");
                state.PushCSFunction(ArrayNewIndex);
                lua.RawSet(-3);
                lua.PushString("__len");
                state.PushCSFunction(ArrayLength);
                lua.RawSet(-3);
                lua.PushString("__tostring");
                state.PushCSFunction(op_ToString);
                lua.RawSet(-3);
                lua.PushString("__gc");
                lua.PushCFunction(state.Native(state.translator.Collect));
                lua.RawSet(-3);
                sArrayMeta = lua.Ref(LuaRegistry.Index);
                sArrayState = state;
            }
            state.translator.Push(L, a, sArrayMeta);
        }

        static int ArrayIndex(IntPtr L)
        {
            Array a = (Array)ToObject(L, 1);
            if (LuaDLL.Of(L).IsNumber(2))
            {
                Push(L, a.GetValue((int)LuaDLL.lua_tointeger(L, 2) - 1));
                return 1;
            }
            if (LuaDLL.lua_tostring(L, 2) == "Length")
            {
                Push(L, a.Length);
                return 1;
            }
            // An array userdata here answers only numeric indices and Length, and any other key,
            // such as a method name, gives nil, whereas the library's arrays also expose the
            // methods of System.Array.
            LuaDLL.lua_pushnil(L);
            return 1;
        }

        static int ArrayNewIndex(IntPtr L)
        {
            Array a = (Array)ToObject(L, 1);
            int i = (int)LuaDLL.luaL_checkinteger(L, 2);
            a.SetValue(CheckObject(L, 3, a.GetType().GetElementType()), i - 1);
            return 0;
        }

        static int ArrayLength(IntPtr L)
        {
            Push(L, ((Array)ToObject(L, 1)).Length);
            return 1;
        }

        /// <summary>The C# value at pos: the object of a userdata, a number, string, bool, function or table, or null.</summary>
        public static object ToObject(IntPtr L, int pos)
        {
            Lua lua = LuaDLL.Of(L);
            switch (lua.Type(pos))
            {
                case LuaType.UserData:
                    object o;
                    return LuaState.Get(L).translator.TryGet(L, pos, out o) ? o : null;
                case LuaType.Number: return lua.IsInteger(pos) ? (object)lua.ToInteger(pos) : lua.ToNumber(pos);
                case LuaType.String: return lua.ToString(pos, false);
                case LuaType.Boolean: return lua.ToBoolean(pos);
                case LuaType.Function: return LuaState.Get(L).GetRef(pos, false);
                case LuaType.Table: return LuaState.Get(L).GetRef(pos, true);
                default: return null;
            }
        }

        public static object CheckObject<T>(IntPtr L, int pos) { return CheckObject(L, pos, typeof(T)); }

        /// <summary>The value at pos as a t; throws LuaException when it is not one.</summary>
        public static object CheckObject(IntPtr L, int pos, Type t)
        {
            Lua lua = LuaDLL.Of(L);
            LuaType lt = lua.Type(pos);
            Type nt = Nullable.GetUnderlyingType(t);
            if (lt == LuaType.Nil || lt == LuaType.None)
            {
                if (!t.IsValueType || nt != null) return null;
                throw LuaDLL.ArgError(L, pos, LuaMisc.GetTypeName(t));
            }
            t = nt ?? t;
            if (t == typeof(object)) return ToObject(L, pos);
            if (t == typeof(string) && lt == LuaType.String) return lua.ToString(pos, false);
            if (t == typeof(bool) && lt == LuaType.Boolean) return lua.ToBoolean(pos);
            if (t == typeof(byte[]) && lt == LuaType.String) return lua.ToBuffer(pos, false);
            if (t.IsPrimitive && lt == LuaType.Number) return Convert.ChangeType(lua.ToNumber(pos), t);
            if (t.IsEnum && lt == LuaType.Number) return Enum.ToObject(t, lua.ToInteger(pos));
            if (lt == LuaType.Table)
            {
                if (t == typeof(Vector2)) return ToVector2(L, pos);
                if (t == typeof(Vector3)) return ToVector3(L, pos);
                if (t == typeof(Vector4)) return new Vector4(Field(lua, pos, "x"), Field(lua, pos, "y"), Field(lua, pos, "z"), Field(lua, pos, "w"));
                if (t == typeof(Quaternion)) return new Quaternion(Field(lua, pos, "x"), Field(lua, pos, "y"), Field(lua, pos, "z"), Field(lua, pos, "w"));
                if (t == typeof(Color)) return ToColor(L, pos);
                if (t == typeof(LuaTable)) return LuaState.Get(L).GetRef(pos, true);
                if (t.IsArray) return ToArray(L, pos, t.GetElementType());
            }
            if (lt == LuaType.Function)
            {
                if (t == typeof(LuaFunction)) return LuaState.Get(L).GetRef(pos, false);
                if (typeof(Delegate).IsAssignableFrom(t)) return DelegateTraits.Create(t, (LuaFunction)LuaState.Get(L).GetRef(pos, false));
            }
            if (lt == LuaType.UserData)
            {
                object o = ToObject(L, pos);
                if (o != null && t.IsInstanceOfType(o)) return o;
            }
            throw LuaDLL.ArgError(L, pos, LuaMisc.GetTypeName(t));
        }

        static Array ToArray(IntPtr L, int pos, Type elem)
        {
            Lua lua = LuaDLL.Of(L);
            pos = lua.AbsIndex(pos);
            int n = lua.RawLen(pos);
            Array a = Array.CreateInstance(elem, n);
            for (int i = 1; i <= n; i++)
            {
                lua.RawGetInteger(pos, i);
                try { a.SetValue(CheckObject(L, -1, elem), i - 1); }
                finally { lua.Pop(1); }
            }
            return a;
        }

        static float Field(Lua lua, int pos, string name)
        {
            if (lua.Type(pos) != LuaType.Table) throw LuaDLL.ArgError(lua.Handle, pos, "table");
            pos = lua.AbsIndex(pos);
            lua.PushString(name);
            lua.RawGet(pos);
            float f = (float)lua.ToNumber(-1);
            lua.Pop(1);
            return f;
        }

        public static Vector2 ToVector2(IntPtr L, int pos)
        {
            Lua lua = LuaDLL.Of(L);
            return new Vector2(Field(lua, pos, "x"), Field(lua, pos, "y"));
        }

        public static Vector3 ToVector3(IntPtr L, int pos)
        {
            Lua lua = LuaDLL.Of(L);
            return new Vector3(Field(lua, pos, "x"), Field(lua, pos, "y"), Field(lua, pos, "z"));
        }

        public static Color ToColor(IntPtr L, int pos)
        {
            Lua lua = LuaDLL.Of(L);
            return new Color(Field(lua, pos, "r"), Field(lua, pos, "g"), Field(lua, pos, "b"), Field(lua, pos, "a"));
        }

        public static string CheckString(IntPtr L, int pos)
        {
            return LuaDLL.lua_isnil(L, pos) ? null : LuaDLL.luaL_checkstring(L, pos);
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int pos)
        {
            LuaType lt = LuaDLL.lua_type(L, pos);
            if (lt == LuaType.Nil || lt == LuaType.None) return null;
            if (lt != LuaType.Function) throw LuaDLL.ArgError(L, pos, "function");
            return (LuaFunction)LuaState.Get(L).GetRef(pos, false);
        }

        public static LuaTable CheckLuaTable(IntPtr L, int pos)
        {
            LuaType lt = LuaDLL.lua_type(L, pos);
            if (lt == LuaType.Nil || lt == LuaType.None) return null;
            if (lt != LuaType.Table) throw LuaDLL.ArgError(L, pos, "table");
            return (LuaTable)LuaState.Get(L).GetRef(pos, true);
        }

        public static Delegate CheckDelegate<T>(IntPtr L, int pos) where T : class
        {
            return (Delegate)CheckObject(L, pos, typeof(T));
        }

        /// <summary>The count values from pos on, as C# values (the params argument of a method).</summary>
        public static object[] ToParamsObject(IntPtr L, int pos, int count)
        {
            object[] args = new object[Math.Max(0, count)];
            for (int i = 0; i < args.Length; i++) args[i] = ToObject(L, pos + i);
            return args;
        }

        public static byte[] CheckByteBuffer(IntPtr L, int pos) { return (byte[])CheckObject(L, pos, typeof(byte[])); }
        public static string[] CheckStringArray(IntPtr L, int pos) { return (string[])CheckObject(L, pos, typeof(string[])); }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = LuaDLL.lua_gettop(L);
            if (n != count) throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
        }

        /// <summary>__tostring: the object's ToString.</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            LuaDLL.lua_pushstring(L, o != null ? o.ToString() : "null");
            return 1;
        }

        /// <summary>__eq: the same value, or for engine objects their ==, where a destroyed one equals another destroyed one.</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_Equality(IntPtr L)
        {
            object a = ToObject(L, 1), b = ToObject(L, 2);
            LuaDLL.lua_pushboolean(L, Equals(a, b));
            return 1;
        }
    }
}
