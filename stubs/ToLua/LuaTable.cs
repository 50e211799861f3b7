// Stands in for ToLua's LuaInterface.LuaTable: a Lua table held from C#.
using KeraLua;

namespace LuaInterface
{
    public class LuaTable : LuaBaseRef
    {
        public LuaTable(int reference, LuaState state) : base(reference, state)
        {
        }

        /// <summary>
        /// The value under a string key, read raw and turned into its C# form.
        /// </summary>
        public object this[string key]
        {
            get
            {
                Lua L = luaState.lua;
                Push(L);
                L.PushString(key);
                L.RawGet(-2);
                object value = ToLua.ToVarObject(L.Handle, -1);
                L.Pop(2);
                return value;
            }
        }
    }
}
