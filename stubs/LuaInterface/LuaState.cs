// Replacement for the Lua binding runtime: LuaState, over KeraLua (Lua 5.4).
//
// Registration: modules, classes, enums and static libraries are tables; the one being filled is
// on top of the Lua stack between its Begin and End call. A class table is also the metatable of
// the userdata of its type: methods live in it, getters in ".get", setters in ".set", the base
// class table in ".base". Index looks up methods, then getters, then the base chain.
//
// Errors: a Lua error is never raised from C#. Every C# function goes to Lua inside a small Lua
// wrapper; on an exception the C# side pushes the error marker and the message and returns, and
// the wrapper raises the error in Lua.
using System;
using System.Collections.Generic;
using System.Text;
using KeraLua;

namespace LuaInterface
{
    public class LuaState : IDisposable
    {
        const string kBoot = @"
local marker, loader = ...
local rawget, rawequal, getmetatable, type, error, tostring = rawget, rawequal, getmetatable, type, error, tostring
local select = select
local function check(...)
    if rawequal((...), marker) then error((select(2, ...)), 2) end
    return ...
end
local function wrap(f)
    return function(...) return check(f(...)) end
end
local function find(cls, k, obj)
    while cls do
        local v = rawget(cls, k)
        if v ~= nil then return v end
        local g = rawget(cls, '.get')
        g = g and g[k]
        if g then return g(obj) end
        cls = rawget(cls, '.base')
    end
    return nil
end
local function index(obj, k) return find(getmetatable(obj), k, obj) end
local function static_index(c, k) return find(c, k, c) end
local function newindex(obj, k, v)
    local cls = type(obj) == 'userdata' and getmetatable(obj) or obj
    while cls do
        local s = rawget(cls, '.set')
        s = s and s[k]
        if s then s(obj, v) return end
        cls = rawget(cls, '.base')
    end
    error('field or property ' .. tostring(k) .. ' does not exist or cannot be set', 2)
end
local static_mt = { __index = static_index, __newindex = newindex }
local function traceback(e) return debug.traceback(tostring(e), 2) end
table.insert(package.searchers, 2, function(name)
    local chunk, err = loader(name)
    if chunk == nil then return err end
    return chunk, name
end)
return wrap, index, newindex, static_mt, traceback
";

        static readonly Dictionary<IntPtr, LuaState> sStates = new Dictionary<IntPtr, LuaState>();

        internal readonly Lua lua;
        internal readonly IntPtr L;
        internal readonly ObjectTranslator translator;
        internal int markerRef, wrapRef, indexRef, newIndexRef, staticMtRef, tracebackRef, weakRefsRef, userdataRef;
        readonly Dictionary<Type, int> mMetas = new Dictionary<Type, int>();
        readonly Dictionary<Type, string> mPreloadTypes = new Dictionary<Type, string>();
        readonly Dictionary<LuaCSFunction, KeraLua.LuaFunction> mNative = new Dictionary<LuaCSFunction, KeraLua.LuaFunction>();
        internal readonly Dictionary<int, LuaBaseRef> refs = new Dictionary<int, LuaBaseRef>();
        readonly Dictionary<(LuaFunction, LuaTable), LuaDelegate> mDelegates = new Dictionary<(LuaFunction, LuaTable), LuaDelegate>();
        readonly List<LuaBaseRef> mDelayed = new List<LuaBaseRef>();
        internal int callDepth;

        /// <summary>Reads a script by its module name ("main", "a.b"): the bytes, or null when there is none.</summary>
        public Func<string, byte[]> loader;

        public LuaState()
        {
            lua = new Lua(true);
            L = lua.Handle;
            sStates[L] = this;
            translator = new ObjectTranslator(this);
        }

        public static LuaState Get(IntPtr ptr)
        {
            LuaState s;
            if (sStates.TryGetValue(ptr, out s)) return s;
            Lua main = Lua.FromIntPtr(ptr).MainThread;
            return sStates[main.Handle];
        }

        public void Start()
        {
            lua.CreateTable(0, 0);
            markerRef = lua.Ref(LuaRegistry.Index);
            weakRefsRef = WeakTable("k");
            userdataRef = WeakTable("v");

            if (lua.LoadString(kBoot, "LuaState") != LuaStatus.OK) throw new LuaException(lua.ToString(-1));
            lua.RawGetInteger(LuaRegistry.Index, markerRef);
            lua.PushCFunction(Native(Load));
            if (lua.PCall(2, 5, 0) != LuaStatus.OK) throw new LuaException(lua.ToString(-1));
            tracebackRef = lua.Ref(LuaRegistry.Index);
            staticMtRef = lua.Ref(LuaRegistry.Index);
            newIndexRef = lua.Ref(LuaRegistry.Index);
            indexRef = lua.Ref(LuaRegistry.Index);
            wrapRef = lua.Ref(LuaRegistry.Index);
            PushCSFunction(TypeOf);
            lua.SetGlobal("typeof");
        }

        /// <summary>typeof(class): the System.Type of a registered class table, or nil.</summary>
        int TypeOf(IntPtr ptr)
        {
            Lua lua = LuaDLL.Of(ptr);
            foreach (var kv in mMetas)
            {
                lua.RawGetInteger(LuaRegistry.Index, kv.Value);
                bool same = lua.RawEqual(1, -1);
                lua.Pop(1);
                if (same)
                {
                    ToLua.Push(ptr, kv.Key);
                    return 1;
                }
            }
            lua.PushNil();
            return 1;
        }

        int WeakTable(string mode)
        {
            lua.NewTable();
            lua.NewTable();
            lua.PushString(mode);
            RawSetField("__mode");
            lua.SetMetaTable(-2);
            return lua.Ref(LuaRegistry.Index);
        }

        /// <summary>The searcher's loader: the script's chunk, or nil and why.</summary>
        int Load(IntPtr ptr)
        {
            Lua lua = LuaDLL.Of(ptr);
            string name = lua.ToString(1);
            byte[] bytes = loader != null ? loader(name) : null;
            if (bytes == null)
            {
                lua.PushNil();
                lua.PushString("\n\tno script '" + name + "'");
                return 2;
            }
            if (lua.LoadBuffer(bytes, name) != LuaStatus.OK)
            {
                lua.PushNil();
                lua.Insert(-2);
                return 2;
            }
            return 1;
        }

        /// <summary>The native function that calls f, kept alive as long as the state.</summary>
        internal KeraLua.LuaFunction Native(LuaCSFunction f)
        {
            KeraLua.LuaFunction n;
            if (!mNative.TryGetValue(f, out n))
            {
                n = p =>
                {
                    try { return f(p); }
                    catch (Exception e) { return LuaDLL.toluaL_exception(p, e); }
                };
                mNative[f] = n;
            }
            return n;
        }

        /// <summary>t[key] = v for the table t under the value v on top, without metamethods; pops v.</summary>
        void RawSetField(string key)
        {
            lua.PushString(key);
            lua.Insert(-2);
            lua.RawSet(-3);
        }

        /// <summary>Pushes f inside the Lua wrapper that raises its errors.</summary>
        internal void PushCSFunction(LuaCSFunction f)
        {
            lua.RawGetInteger(LuaRegistry.Index, wrapRef);
            lua.PushCFunction(Native(f));
            lua.Call(1, 1);
        }

        // ---- modules, classes, enums, static libraries ----

        /// <summary>Gets or makes the table under name in the table on top of the stack, and pushes it.</summary>
        void PushSubTable(string name)
        {
            lua.PushString(name);
            if (lua.RawGet(-2) == LuaType.Table) return;
            lua.Pop(1);
            lua.NewTable();
            lua.PushString(name);
            lua.PushCopy(-2);
            lua.RawSet(-4);
        }

        public void BeginModule(string name)
        {
            if (name == null) lua.PushGlobalTable();
            else PushSubTable(name);
        }

        public void EndModule() { lua.Pop(1); }

        static string ShortName(Type t)
        {
            string n = t.Name;
            int i = n.IndexOf('`');
            return i > 0 ? n.Substring(0, i) : n;
        }

        /// <summary>Pushes the class table of t, making an empty one the first time.</summary>
        void PushClassTable(Type t)
        {
            int r;
            if (mMetas.TryGetValue(t, out r))
            {
                lua.RawGetInteger(LuaRegistry.Index, r);
                return;
            }
            lua.NewTable();
            InitClassTable(t);
            lua.PushCopy(-1);
            mMetas[t] = lua.Ref(LuaRegistry.Index);
        }

        void InitClassTable(Type t)
        {
            lua.PushString(LuaMisc.GetTypeName(t));
            RawSetField(".name");
            lua.NewTable();
            RawSetField(".get");
            lua.NewTable();
            RawSetField(".set");
            lua.RawGetInteger(LuaRegistry.Index, indexRef);
            RawSetField("__index");
            lua.RawGetInteger(LuaRegistry.Index, newIndexRef);
            RawSetField("__newindex");
            lua.PushCFunction(Native(translator.Collect));
            RawSetField("__gc");
            lua.RawGetInteger(LuaRegistry.Index, staticMtRef);
            lua.SetMetaTable(-2);
        }

        public void BeginClass(Type t, Type baseType, string name = null)
        {
            name = name ?? ShortName(t);
            lua.PushString(name);
            bool existing = lua.RawGet(-2) == LuaType.Table;
            lua.Pop(1);
            if (existing && !mMetas.ContainsKey(t))
            {
                // A module of that name came first: the class takes its table.
                lua.PushString(name);
                lua.RawGet(-2);
                InitClassTable(t);
                lua.PushCopy(-1);
                mMetas[t] = lua.Ref(LuaRegistry.Index);
            }
            else PushClassTable(t);
            lua.PushString(name);
            lua.PushCopy(-2);
            lua.RawSet(-4);
            if (baseType != null && baseType != typeof(object))
            {
                PushClassTable(baseType);
                RawSetField(".base");
            }
        }

        public void EndClass() { lua.Pop(1); }

        public void BeginEnum(Type t)
        {
            BeginClass(t, null);
            RegFunction("__tostring", ToLua.op_ToString);
            RegFunction("__eq", ToLua.op_Equality);
        }

        public void EndEnum() { EndClass(); }

        public void BeginStaticLibs(string name)
        {
            PushSubTable(name);
            lua.NewTable();
            RawSetField(".get");
            lua.NewTable();
            RawSetField(".set");
            lua.RawGetInteger(LuaRegistry.Index, staticMtRef);
            lua.SetMetaTable(-2);
        }

        public void EndStaticLibs() { lua.Pop(1); }

        public void RegFunction(string name, LuaCSFunction func)
        {
            PushCSFunction(func);
            RawSetField(name);
        }

        /// <summary>A property: get and set are called with the object (or the class table) at 1, set with the value at 2.</summary>
        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            if (get != null)
            {
                lua.PushString(".get");
                lua.RawGet(-2);
                PushCSFunction(get);
                RawSetField(name);
                lua.Pop(1);
            }
            if (set != null)
            {
                lua.PushString(".set");
                lua.RawGet(-2);
                PushCSFunction(set);
                RawSetField(name);
                lua.Pop(1);
            }
        }

        // ---- pre-loads: types registered the first time a script requires them ----

        public void BeginPreLoad()
        {
            lua.GetGlobal("package");
            lua.GetField(-1, "preload");
            lua.Remove(-2);
        }

        public void AddPreLoad(string name, LuaCSFunction func, Type type)
        {
            RegFunction(name, func);
            mPreloadTypes[type] = name;
        }

        public void EndPreLoad() { lua.Pop(1); }

        /// <summary>Opens the module a pre-loaded type is registered in (dotted names nest).</summary>
        public void BeginPreModule(string name)
        {
            lua.PushGlobalTable();
            foreach (string part in name.Split('.'))
            {
                PushSubTable(part);
                lua.Remove(-2);
            }
        }

        /// <summary>Closes the pre-module and leaves the class table (by its reference) as require's result.</summary>
        public void EndPreModule(IntPtr ptr, int reference)
        {
            lua.Pop(1);
            lua.RawGetInteger(LuaRegistry.Index, reference);
        }

        public int GetMetaReference(Type t)
        {
            int r;
            return mMetas.TryGetValue(t, out r) ? r : -1;
        }

        /// <summary>The metatable reference for an object of type t: its class or its nearest registered base.</summary>
        internal int MetaFor(Type t)
        {
            for (Type c = t; c != null; c = c.BaseType)
            {
                int r;
                if (mMetas.TryGetValue(c, out r)) return r;
                string pre;
                if (mPreloadTypes.TryGetValue(c, out pre))
                {
                    mPreloadTypes.Remove(c);
                    DoString("require '" + pre + "'", "preload");
                    if (mMetas.TryGetValue(c, out r)) return r;
                }
            }
            if (!mMetas.ContainsKey(typeof(object)))
            {
                PushClassTable(typeof(object));
                lua.PushString("__tostring");
                PushCSFunction(ToLua.op_ToString);
                lua.RawSet(-3);
                lua.Pop(1);
            }
            return mMetas[typeof(object)];
        }

        internal int EnumMeta(Type t)
        {
            int r;
            return mMetas.TryGetValue(t, out r) ? r : 0;
        }

        // ---- running scripts ----

        public void DoString(string chunk, string chunkName = "LuaState.cs")
        {
            if (lua.LoadString(chunk, chunkName) != LuaStatus.OK)
            {
                string msg = lua.ToString(-1);
                lua.Pop(1);
                throw new LuaException(msg);
            }
            Run();
        }

        /// <summary>Runs a script read through the loader, as require would find it.</summary>
        public void DoFile(string name)
        {
            byte[] bytes = loader != null ? loader(name) : null;
            if (bytes == null) throw new LuaException("cannot open " + name);
            if (lua.LoadBuffer(bytes, name) != LuaStatus.OK)
            {
                string msg = lua.ToString(-1);
                lua.Pop(1);
                throw new LuaException(msg);
            }
            Run();
        }

        void Run()
        {
            int top = lua.GetTop() - 1;
            lua.RawGetInteger(LuaRegistry.Index, tracebackRef);
            lua.Insert(-2);
            callDepth++;
            LuaStatus st = lua.PCall(0, 0, top + 1);
            callDepth--;
            string msg = st != LuaStatus.OK ? lua.ToString(-1) : null;
            lua.SetTop(top);
            if (msg != null) throw new LuaException(msg);
        }

        /// <summary>The function under a global name ("a.b" looks inside tables), or null.</summary>
        public LuaFunction GetFunction(string name)
        {
            int top = lua.GetTop();
            lua.PushGlobalTable();
            foreach (string part in name.Split('.'))
            {
                if (lua.Type(-1) != LuaType.Table) { lua.SetTop(top); return null; }
                lua.PushString(part);
                lua.RawGet(-2);
                lua.Remove(-2);
            }
            LuaFunction f = lua.Type(-1) == LuaType.Function ? (LuaFunction)GetRef(-1, false) : null;
            lua.SetTop(top);
            return f;
        }

        /// <summary>The one LuaFunction or LuaTable for the Lua value at pos; each call counts a reference.</summary>
        internal LuaBaseRef GetRef(int pos, bool table)
        {
            pos = lua.AbsIndex(pos);
            lua.RawGetInteger(LuaRegistry.Index, weakRefsRef);
            lua.PushCopy(pos);
            lua.RawGet(-2);
            int id = lua.IsInteger(-1) ? (int)lua.ToInteger(-1) : 0;
            lua.Pop(1);
            LuaBaseRef r;
            if (id != 0 && refs.TryGetValue(id, out r))
            {
                lua.Pop(1);
                r.AddRef();
                return r;
            }
            lua.PushCopy(pos);
            id = lua.Ref(LuaRegistry.Index);
            lua.PushCopy(pos);
            lua.PushInteger(id);
            lua.RawSet(-3);
            lua.Pop(1);
            r = table ? (LuaBaseRef)new LuaTable(id, this) : new LuaFunction(id, this);
            refs[id] = r;
            return r;
        }

        internal void FreeRef(LuaBaseRef r)
        {
            // After Dispose the state is closed and its values went with it.
            if (!sStates.ContainsKey(L)) return;
            refs.Remove(r.reference);
            lua.RawGetInteger(LuaRegistry.Index, weakRefsRef);
            lua.RawGetInteger(LuaRegistry.Index, r.reference);
            lua.PushNil();
            lua.RawSet(-3);
            lua.Pop(1);
            lua.Unref(LuaRegistry.Index, r.reference);
        }

        // ---- the delegate cache and delayed disposal ----

        public LuaDelegate GetLuaDelegate(LuaFunction func) { return GetLuaDelegate(func, null); }
        public LuaDelegate GetLuaDelegate(LuaFunction func, LuaTable self)
        {
            LuaDelegate d;
            return mDelegates.TryGetValue((func, self), out d) ? d : null;
        }
        public void AddLuaDelegate(LuaDelegate target, LuaFunction func) { AddLuaDelegate(target, func, null); }
        public void AddLuaDelegate(LuaDelegate target, LuaFunction func, LuaTable self)
        {
            mDelegates[(func, self)] = target;
        }

        /// <summary>Disposes the reference later, when no call into Lua is running.</summary>
        public void DelayDispose(LuaBaseRef r)
        {
            if (r != null) mDelayed.Add(r);
        }

        internal void FlushDelayed()
        {
            if (callDepth > 0 || mDelayed.Count == 0) return;
            LuaBaseRef[] list = mDelayed.ToArray();
            mDelayed.Clear();
            foreach (LuaBaseRef r in list)
            {
                r.Dispose();
                if (refs.ContainsKey(r.reference)) continue;
                foreach (var kv in new List<KeyValuePair<(LuaFunction, LuaTable), LuaDelegate>>(mDelegates))
                    if (kv.Key.Item1 == r || kv.Key.Item2 == r) mDelegates.Remove(kv.Key);
            }
        }

        public void Dispose()
        {
            if (!sStates.ContainsKey(L)) return;
            sStates.Remove(L);
            lua.Close();
            LuaDLL.Forget();
        }
    }
}
