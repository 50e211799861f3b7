// Stands in for ToLua's LuaInterface.LuaFunction: a Lua function held from C#, called in
// protected mode. A Lua error comes back as a LuaException.
using System;
using KeraLua;

namespace LuaInterface
{
    public class LuaFunction : LuaBaseRef
    {
        public LuaFunction(int reference, LuaState state) : base(reference, state)
        {
        }

        /// <summary>
        /// Calls the function with args pushed in order (ToLua.Push) and drops its results.
        /// </summary>
        public void Call(params object[] args)
        {
            Lua L = luaState.lua;
            int oldTop = L.GetTop();
            PCall(L, oldTop, args, 0);
            L.SetTop(oldTop);
        }

        /// <summary>
        /// Calls the function and turns its first result into R.
        /// </summary>
        public R Invoke<R>(params object[] args)
        {
            Lua L = luaState.lua;
            int oldTop = L.GetTop();

            try
            {
                PCall(L, oldTop, args, 1);
                return (R)ToLua.ChangeType(ToLua.ToVarObject(L.Handle, -1), typeof(R));
            }
            finally
            {
                L.SetTop(oldTop);
            }
        }

        void PCall(Lua L, int oldTop, object[] args, int nresults)
        {
            if (reference == 0)
            {
                throw new LuaException("the LuaFunction has been disposed");
            }

            int count = args == null ? 0 : args.Length;
            L.RawGetInteger(LuaRegistry.Index, luaState.tracebackRef);
            Push(L);

            for (int i = 0; i < count; i++)
            {
                ToLua.Push(L.Handle, args[i]);
            }

            if (L.PCall(count, nresults, oldTop + 1) != LuaStatus.OK)
            {
                string msg = L.ToString(-1, false);
                L.SetTop(oldTop);
                throw new LuaException(msg);
            }
        }
    }
}
