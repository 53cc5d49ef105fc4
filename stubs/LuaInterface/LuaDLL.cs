// Replacement for the Lua binding runtime: LuaDLL, the lua_*, luaL_* and tolua_* calls the
// project makes, over KeraLua. The luaL_check* calls are written in C# and throw LuaException,
// which the caller's catch turns into the error marker (toluaL_exception): no Lua error is ever
// raised from C#.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using KeraLua;

namespace LuaInterface
{
    public static class LuaDLL
    {
        static IntPtr sLastPtr;
        static Lua sLast;

        internal static Lua Of(IntPtr L)
        {
            if (L != sLastPtr || sLast == null)
            {
                sLast = Lua.FromIntPtr(L);
                sLastPtr = L;
            }
            return sLast;
        }

        internal static void Forget()
        {
            sLast = null;
            sLastPtr = IntPtr.Zero;
        }

        public static int lua_gettop(IntPtr L) { return Of(L).GetTop(); }
        public static void lua_pushnil(IntPtr L) { Of(L).PushNil(); }
        public static void lua_pushboolean(IntPtr L, bool b) { Of(L).PushBoolean(b); }
        public static void lua_pushnumber(IntPtr L, double n) { Of(L).PushNumber(n); }
        public static void lua_pushinteger(IntPtr L, long n) { Of(L).PushInteger(n); }
        public static void lua_pushstring(IntPtr L, string s)
        {
            if (s == null) Of(L).PushNil();
            else Of(L).PushString(s);
        }
        public static void tolua_pushlstring(IntPtr L, byte[] str, int size)
        {
            byte[] b = str;
            if (size != str.Length)
            {
                b = new byte[size];
                Array.Copy(str, b, size);
            }
            Of(L).PushBuffer(b);
        }
        public static double lua_tonumber(IntPtr L, int idx) { return Of(L).ToNumber(idx); }
        public static long lua_tointeger(IntPtr L, int idx) { return Of(L).ToInteger(idx); }
        public static string lua_tostring(IntPtr L, int idx) { return Of(L).IsString(idx) ? Of(L).ToString(idx, false) : null; }
        public static bool lua_isnil(IntPtr L, int idx) { return Of(L).IsNil(idx); }
        public static LuaType lua_type(IntPtr L, int idx) { return Of(L).Type(idx); }

        public static double luaL_checknumber(IntPtr L, int idx)
        {
            Lua lua = Of(L);
            if (!lua.IsNumber(idx)) throw ArgError(L, idx, "number");
            return lua.ToNumber(idx);
        }

        public static long luaL_checkinteger(IntPtr L, int idx)
        {
            Lua lua = Of(L);
            if (!lua.IsNumber(idx)) throw ArgError(L, idx, "number");
            // For a float such as 2.5 this stub truncates to 2. The luaL_checkinteger of Lua 5.3
            // and later instead raises an error, because the number has no integer representation.
            return lua.IsInteger(idx) ? lua.ToInteger(idx) : (long)lua.ToNumber(idx);
        }

        public static bool luaL_checkboolean(IntPtr L, int idx)
        {
            Lua lua = Of(L);
            if (!lua.IsBoolean(idx)) throw ArgError(L, idx, "boolean");
            return lua.ToBoolean(idx);
        }

        public static string luaL_checkstring(IntPtr L, int idx)
        {
            Lua lua = Of(L);
            if (!lua.IsStringOrNumber(idx)) throw ArgError(L, idx, "string");
            return lua.ToString(idx, false);
        }

        /// <summary>
        /// The message leaves out the function name that the Lua C API puts in its argument errors
        /// ("bad argument #1 to 'f' (number expected, got nil)").
        /// </summary>
        internal static LuaException ArgError(IntPtr L, int idx, string expected)
        {
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", idx, expected, Of(L).TypeName(idx)));
        }

        /// <summary>Pushes the error marker and msg; the Lua wrapper of the calling C# function raises it.</summary>
        public static int luaL_throw(IntPtr L, string msg)
        {
            Lua lua = Of(L);
            lua.RawGetInteger(LuaRegistry.Index, LuaState.Get(L).markerRef);
            lua.PushString(msg);
            return 2;
        }

        /// <summary>Reports e as a Lua error. With obj null and a message given, that message is reported instead.</summary>
        public static int toluaL_exception(IntPtr L, Exception e, object obj = null, string msg = null)
        {
            if (e is System.Reflection.TargetInvocationException && e.InnerException != null) e = e.InnerException;
            return luaL_throw(L, obj == null && msg != null ? msg : e.Message);
        }
    }

    /// <summary>The C# objects that Lua holds as userdata: each userdata keeps an id, collected with it.</summary>
    internal class ObjectTranslator
    {
        class Same : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b) { return a is ValueType ? a.Equals(b) : ReferenceEquals(a, b); }
            public int GetHashCode(object o) { return o is ValueType ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o); }
        }

        readonly LuaState mState;
        readonly Dictionary<int, object> mObjects = new Dictionary<int, object>();
        readonly Dictionary<object, int> mIds = new Dictionary<object, int>(new Same());
        int mNextId = 1;

        internal ObjectTranslator(LuaState state) { mState = state; }

        /// <summary>Pushes the userdata of o, with the class table whose reference is meta as its metatable.</summary>
        internal void Push(IntPtr L, object o, int meta)
        {
            Lua lua = LuaDLL.Of(L);
            int id;
            if (mIds.TryGetValue(o, out id))
            {
                lua.RawGetInteger(LuaRegistry.Index, mState.userdataRef);
                lua.PushInteger(id);
                if (lua.RawGet(-2) == LuaType.UserData)
                {
                    lua.Remove(-2);
                    return;
                }
                lua.Pop(2);
            }
            id = mNextId++;
            mObjects[id] = o;
            mIds[o] = id;
            IntPtr ud = lua.NewUserData(4);
            Marshal.WriteInt32(ud, id);
            lua.RawGetInteger(LuaRegistry.Index, meta);
            lua.SetMetaTable(-2);
            lua.RawGetInteger(LuaRegistry.Index, mState.userdataRef);
            lua.PushInteger(id);
            lua.PushCopy(-3);
            lua.RawSet(-3);
            lua.Pop(1);
        }

        internal bool TryGet(IntPtr L, int pos, out object o)
        {
            o = null;
            Lua lua = LuaDLL.Of(L);
            if (lua.Type(pos) != LuaType.UserData) return false;
            IntPtr ud = lua.ToUserData(pos);
            return mObjects.TryGetValue(Marshal.ReadInt32(ud), out o);
        }

        /// <summary>__gc of every class table: frees the userdata's object.</summary>
        internal int Collect(IntPtr L)
        {
            Lua lua = LuaDLL.Of(L);
            if (lua.Type(1) != LuaType.UserData) return 0;
            int id = Marshal.ReadInt32(lua.ToUserData(1));
            object o;
            if (mObjects.TryGetValue(id, out o))
            {
                mObjects.Remove(id);
                int cur;
                if (mIds.TryGetValue(o, out cur) && cur == id) mIds.Remove(o);
            }
            return 0;
        }
    }
}
