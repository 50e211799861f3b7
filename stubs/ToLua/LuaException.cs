// Stands in for ToLua's LuaInterface.LuaException: an error between C# and Lua. Thrown by the
// checks inside C# callbacks (the callback's catch hands it back to Lua as an error) and by
// LuaFunction calls whose Lua code failed.
using System;

namespace LuaInterface
{
    public class LuaException : Exception
    {
        public LuaException(string msg) : base(msg)
        {
        }

        public LuaException(string msg, Exception inner) : base(msg, inner)
        {
        }
    }
}
