// Stands in for ToLua's LuaInterface.TypeChecker: tells whether a Lua stack value can be taken
// as a C# type, without converting it.
using System;
using KeraLua;

namespace LuaInterface
{
    public static class TypeChecker
    {
        /// <summary>
        /// nil, a Lua function, or a handle on a delegate of type t.
        /// </summary>
        public static bool CheckDelegateType(Type t, IntPtr L, int pos)
        {
            Lua lua;
            LuaState state = LuaState.Get(L, out lua);

            switch (lua.Type(pos))
            {
                case LuaType.Nil:
                case LuaType.Function:
                    return true;
                case LuaType.UserData:
                    object obj;
                    return state.TryGetObject(lua, pos, out obj) && obj != null && obj.GetType() == t;
                default:
                    return false;
            }
        }
    }
}
