// Stands in for ToLua's LuaInterface.LuaBaseRef: a C# handle on a Lua value kept in the registry.
using KeraLua;

namespace LuaInterface
{
    public abstract class LuaBaseRef : System.IDisposable
    {
        internal int reference;
        internal LuaState luaState;

        protected LuaBaseRef(int reference, LuaState state)
        {
            this.reference = reference;
            luaState = state;
        }

        internal void Push(Lua L)
        {
            L.RawGetInteger(LuaRegistry.Index, reference);
        }

        public void Dispose()
        {
            if (reference != 0 && luaState.lua != null)
            {
                luaState.lua.Unref(LuaRegistry.Index, reference);
            }

            reference = 0;
        }
    }
}
