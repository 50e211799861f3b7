// Stands in for ToLua's LuaInterface.LuaDLL: the Lua C API calls the Wrap files make, handed on
// to the KeraLua package. The checks throw LuaException instead of raising a Lua error, and
// toluaL_exception / luaL_throw return the error marker that the Lua-side wrapper of every
// registered function raises (see LuaState).
using System;
using System.Text;
using KeraLua;

namespace LuaInterface
{
    public static class LuaDLL
    {
        static Lua State(IntPtr L)
        {
            Lua lua = Lua.FromIntPtr(L);
            lua.Encoding = Encoding.UTF8;
            return lua;
        }

        public static int lua_gettop(IntPtr L)
        {
            return State(L).GetTop();
        }

        public static void lua_pushinteger(IntPtr L, long n)
        {
            State(L).PushInteger(n);
        }

        public static void lua_pushnumber(IntPtr L, double number)
        {
            State(L).PushNumber(number);
        }

        public static void lua_pushboolean(IntPtr L, bool value)
        {
            State(L).PushBoolean(value);
        }

        public static void lua_pushstring(IntPtr L, string str)
        {
            Lua lua = State(L);

            if (str == null)
            {
                lua.PushNil();
            }
            else
            {
                lua.PushString(str);
            }
        }

        /// <summary>
        /// Lua 5.4 integers are 64-bit, so an int64 crosses as a plain integer.
        /// </summary>
        public static void tolua_pushint64(IntPtr L, long n)
        {
            State(L).PushInteger(n);
        }

        public static long tolua_checkint64(IntPtr L, int stackPos)
        {
            Lua lua = State(L);
            long? n = lua.ToIntegerX(stackPos);

            if (n == null)
            {
                throw TypeError(lua, stackPos, "int64");
            }

            return n.Value;
        }

        public static double luaL_checknumber(IntPtr L, int stackPos)
        {
            Lua lua = State(L);
            double? d = lua.ToNumberX(stackPos);

            if (d == null)
            {
                throw TypeError(lua, stackPos, "number");
            }

            return d.Value;
        }

        /// <summary>
        /// Only a Lua boolean passes; nil and numbers are bad arguments.
        /// </summary>
        public static bool luaL_checkboolean(IntPtr L, int stackPos)
        {
            Lua lua = State(L);

            if (lua.Type(stackPos) != LuaType.Boolean)
            {
                throw TypeError(lua, stackPos, "boolean");
            }

            return lua.ToBoolean(stackPos);
        }

        static LuaException TypeError(Lua lua, int stackPos, string expected)
        {
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", stackPos, expected, lua.TypeName(lua.Type(stackPos))));
        }

        /// <summary>
        /// Hands msg back to Lua as an error: pushes the error marker and the message, and returns
        /// their count for the callback to return.
        /// </summary>
        public static int luaL_throw(IntPtr L, string msg)
        {
            Lua lua = State(L);
            lua.RawGetInteger(LuaRegistry.Index, LuaState.Get(L).errRef);
            lua.PushString(msg);
            return 2;
        }

        public static int toluaL_exception(IntPtr L, Exception e)
        {
            string msg = e is LuaException ? e.Message : e.GetType().FullName + ": " + e.Message;
            return luaL_throw(L, msg);
        }

        /// <summary>
        /// With a nil (or destroyed) receiver o, the error is msg; otherwise the exception's own.
        /// </summary>
        public static int toluaL_exception(IntPtr L, Exception e, object o, string msg)
        {
            if (o == null || o.Equals(null))
            {
                e = new LuaException(msg, e);
            }

            return toluaL_exception(L, e);
        }
    }
}
