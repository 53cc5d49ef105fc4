// Replacement for the Lua binding runtime: references to Lua values held by C# (LuaBaseRef,
// LuaFunction, LuaTable). Calls into Lua go through lua_pcall; a Lua error comes back as a
// LuaException.
using System;
using System.Collections.Generic;
using KeraLua;

namespace LuaInterface
{
    public abstract class LuaBaseRef : IDisposable
    {
        internal readonly int reference;
        internal readonly LuaState state;
        int mCount = 1;

        internal LuaBaseRef(int reference, LuaState state)
        {
            this.reference = reference;
            this.state = state;
        }

        public LuaState GetLuaState() { return state; }
        internal void AddRef() { mCount++; }

        internal void PushRef(IntPtr L)
        {
            if (mCount <= 0) throw new LuaException("the Lua value was disposed");
            LuaDLL.Of(L).RawGetInteger(LuaRegistry.Index, reference);
        }

        /// <summary>Drops one reference; the Lua value is freed with the last.</summary>
        public void Dispose()
        {
            if (mCount <= 0) return;
            mCount--;
            if (mCount == 0) state.FreeRef(this);
        }
    }

    /// <summary>
    /// A table reference with no members of its own in this stub, unlike the library's LuaTable,
    /// which reads and writes fields through indexers and hands out the functions stored in the
    /// table.
    /// </summary>
    public class LuaTable : LuaBaseRef
    {
        internal LuaTable(int reference, LuaState state) : base(reference, state) { }
    }

    public class LuaFunction : LuaBaseRef
    {
        readonly Stack<int> mTops = new Stack<int>();
        int mNext;

        internal LuaFunction(int reference, LuaState state) : base(reference, state) { }

        Lua Lua { get { return state.lua; } }

        public void BeginPCall()
        {
            state.FlushDelayed();
            mTops.Push(Lua.GetTop());
            Lua.RawGetInteger(LuaRegistry.Index, state.tracebackRef);
            PushRef(state.L);
        }

        public void PCall()
        {
            int top = mTops.Peek();
            int args = Lua.GetTop() - top - 2;
            state.callDepth++;
            LuaStatus st = Lua.PCall(args, -1, top + 1);
            state.callDepth--;
            if (st != LuaStatus.OK)
            {
                string msg = Lua.ToString(-1);
                EndPCall();
                throw new LuaException(msg);
            }
            mNext = top + 2;
        }

        public void EndPCall()
        {
            if (mTops.Count > 0) Lua.SetTop(mTops.Pop());
        }

        public void Push(object o) { ToLua.Push(state.L, o); }
        // An engine object converts to bool: without this overload it would go to Lua as one.
        public void Push(UnityEngine.Object o) { ToLua.Push(state.L, o); }
        public void Push(bool b) { Lua.PushBoolean(b); }
        public void Push(int n) { Lua.PushInteger(n); }
        public void Push(long n) { Lua.PushInteger(n); }
        public void Push(float n) { Lua.PushNumber(n); }
        public void Push(double n) { Lua.PushNumber(n); }
        public void Push(string s) { ToLua.Push(state.L, s); }
        public void Push(LuaBaseRef r) { ToLua.Push(state.L, r); }
        public void PushSealed<T>(T o) { ToLua.Push(state.L, o); }
        public void PushObject(object o) { ToLua.PushObject(state.L, o); }
        public void PushValue<T>(T v) where T : struct { ToLua.Push(state.L, v); }

        T Result<T>(Func<int, T> read)
        {
            try { return read(mNext++); }
            catch (Exception) { EndPCall(); throw; }
        }

        public double CheckNumber() { return Result(i => LuaDLL.luaL_checknumber(state.L, i)); }
        public bool CheckBoolean() { return Result(i => LuaDLL.luaL_checkboolean(state.L, i)); }
        public object CheckObject(Type t) { return Result(i => ToLua.CheckObject(state.L, i, t)); }

        public void Call()
        {
            BeginPCall();
            PCall();
            EndPCall();
        }

        public void Call<T1>(T1 a1)
        {
            BeginPCall();
            PushSealed(a1);
            PCall();
            EndPCall();
        }

        public void Call<T1, T2>(T1 a1, T2 a2)
        {
            BeginPCall();
            PushSealed(a1);
            PushSealed(a2);
            PCall();
            EndPCall();
        }

        public void Call<T1, T2, T3>(T1 a1, T2 a2, T3 a3)
        {
            BeginPCall();
            PushSealed(a1);
            PushSealed(a2);
            PushSealed(a3);
            PCall();
            EndPCall();
        }

        public void Call(params object[] args)
        {
            BeginPCall();
            foreach (object a in args) Push(a);
            PCall();
            EndPCall();
        }
    }
}
