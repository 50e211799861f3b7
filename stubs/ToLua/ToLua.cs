// Stands in for ToLua's LuaInterface.ToLua: moving C# values onto the Lua stack and checking the
// values Lua hands to C#. C# objects cross as userdata handles whose metatable is the class table
// of their type (or of the nearest registered base). The checks throw LuaException; the Wrap
// callbacks catch it and hand it back to Lua as an error (LuaDLL.toluaL_exception).
using System;
using System.Reflection;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
    public static class ToLua
    {
        /// <summary>
        /// The C# object a handle at stackPos stands for; null for anything else.
        /// </summary>
        public static object ToObject(IntPtr L, int stackPos)
        {
            Lua lua;
            LuaState state = LuaState.Get(L, out lua);
            object obj;
            state.TryGetObject(lua, stackPos, out obj);
            return obj;
        }

        /// <summary>
        /// Any Lua value in its C# form: numbers as long or double, tables and functions as
        /// LuaTable and LuaFunction.
        /// </summary>
        public static object ToVarObject(IntPtr L, int stackPos)
        {
            Lua lua;
            LuaState state = LuaState.Get(L, out lua);

            switch (lua.Type(stackPos))
            {
                case LuaType.Boolean:
                    return lua.ToBoolean(stackPos);
                case LuaType.Number:
                    if (lua.IsInteger(stackPos))
                    {
                        return lua.ToInteger(stackPos);
                    }

                    return lua.ToNumber(stackPos);
                case LuaType.String:
                    return lua.ToString(stackPos, false);
                case LuaType.Table:
                    lua.PushCopy(stackPos);
                    return new LuaTable(lua.Ref(LuaRegistry.Index), state);
                case LuaType.Function:
                    lua.PushCopy(stackPos);
                    return new LuaFunction(lua.Ref(LuaRegistry.Index), state);
                case LuaType.UserData:
                    object obj;
                    state.TryGetObject(lua, stackPos, out obj);
                    return obj;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Turns a value read from Lua into t: numbers into any numeric type, char or enum, tables
        /// into structs field by field.
        /// </summary>
        public static object ChangeType(object value, Type t)
        {
            if (value == null)
            {
                return t.IsValueType ? Activator.CreateInstance(t) : null;
            }

            if (t.IsInstanceOfType(value))
            {
                return value;
            }

            if (value is long || value is double)
            {
                if (t.IsEnum)
                {
                    return Enum.ToObject(t, Convert.ToInt64(value));
                }

                if (t.IsPrimitive)
                {
                    return Convert.ChangeType(value, t);
                }
            }

            LuaTable table = value as LuaTable;

            if (table != null && t.IsValueType)
            {
                object result = Activator.CreateInstance(t);

                foreach (FieldInfo field in t.GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    object fieldValue = table[field.Name];

                    if (fieldValue != null)
                    {
                        field.SetValue(result, ChangeType(fieldValue, field.FieldType));
                    }
                }

                table.Dispose();
                return result;
            }

            throw new LuaException(string.Format("{0} expected, got {1}", t.FullName, value.GetType().FullName));
        }

        /// <summary>
        /// Pushes any C# value: nil, booleans, numbers, strings, enums as their numbers, Lua
        /// references as themselves, other objects as handles.
        /// </summary>
        public static void Push(IntPtr L, object obj)
        {
            Lua lua;
            LuaState state = LuaState.Get(L, out lua);

            if (obj == null)
            {
                lua.PushNil();
                return;
            }

            Type t = obj.GetType();

            if (obj is bool)
            {
                lua.PushBoolean((bool)obj);
            }
            else if (obj is string)
            {
                lua.PushString((string)obj);
            }
            else if (t.IsEnum)
            {
                lua.PushInteger(Convert.ToInt64(obj));
            }
            else if (obj is float || obj is double || obj is decimal)
            {
                lua.PushNumber(Convert.ToDouble(obj));
            }
            else if (t.IsPrimitive && !(obj is IntPtr) && !(obj is UIntPtr))
            {
                lua.PushInteger(obj is ulong ? unchecked((long)(ulong)obj) : Convert.ToInt64(obj));
            }
            else if (obj is LuaBaseRef)
            {
                ((LuaBaseRef)obj).Push(lua);
            }
            else if (obj is Delegate)
            {
                Push(L, (Delegate)obj);
            }
            else if (obj is Vector3)
            {
                Push(L, (Vector3)obj);
            }
            else if (obj is Quaternion)
            {
                Push(L, (Quaternion)obj);
            }
            else if (t.IsValueType)
            {
                state.PushObject(lua, obj, t, false);
            }
            else
            {
                state.PushObject(lua, obj, t, true);
            }
        }

        /// <summary>
        /// A delegate built from a Lua function goes back as that function; any other as a handle.
        /// </summary>
        public static void Push(IntPtr L, Delegate ev)
        {
            Lua lua;
            LuaState state = LuaState.Get(L, out lua);

            if (ev == null)
            {
                lua.PushNil();
                return;
            }

            LuaDelegate target = ev.Target as LuaDelegate;

            if (target != null && target.func != null && target.func.reference != 0)
            {
                target.func.Push(lua);
                return;
            }

            state.PushObject(lua, ev, ev.GetType(), true);
        }

        public static void Push(IntPtr L, Vector3 v3)
        {
            Lua lua = Lua.FromIntPtr(L);
            lua.CreateTable(0, 3);
            SetNumber(lua, "x", v3.x);
            SetNumber(lua, "y", v3.y);
            SetNumber(lua, "z", v3.z);
        }

        public static void Push(IntPtr L, Quaternion q)
        {
            Lua lua = Lua.FromIntPtr(L);
            lua.CreateTable(0, 4);
            SetNumber(lua, "x", q.x);
            SetNumber(lua, "y", q.y);
            SetNumber(lua, "z", q.z);
            SetNumber(lua, "w", q.w);
        }

        static void SetNumber(Lua lua, string key, double value)
        {
            lua.PushString(key);
            lua.PushNumber(value);
            lua.RawSet(-3);
        }

        public static void Push(IntPtr L, Array array)
        {
            PushObject(L, array);
        }

        public static void PushSealed<T>(IntPtr L, T o)
        {
            PushObject(L, o);
        }

        public static void PushObject(IntPtr L, object o)
        {
            Lua lua;
            LuaState state = LuaState.Get(L, out lua);

            if (o == null)
            {
                lua.PushNil();
                return;
            }

            state.PushObject(lua, o, o.GetType(), !o.GetType().IsValueType);
        }

        /// <summary>
        /// Pushes a boxed copy of a struct; Lua reads it through its type's class.
        /// </summary>
        public static void PushValue(IntPtr L, ValueType v)
        {
            Lua lua;
            LuaState state = LuaState.Get(L, out lua);
            state.PushObject(lua, v, v.GetType(), false);
        }

        public static object CheckObject<T>(IntPtr L, int stackPos)
        {
            if (!TypeTraits<T>.Check(L, stackPos))
            {
                throw ArgError(L, stackPos, typeof(T));
            }

            return CheckObject(L, stackPos, typeof(T));
        }

        /// <summary>
        /// The value at stackPos as type t: nil as null, a handle on a t, a number for an enum, a
        /// Lua function for a registered delegate type. Anything else is a bad argument.
        /// </summary>
        public static object CheckObject(IntPtr L, int stackPos, Type t)
        {
            Lua lua;
            LuaState state = LuaState.Get(L, out lua);
            LuaType luaType = lua.Type(stackPos);
            object obj;

            if (luaType == LuaType.Nil && !t.IsValueType)
            {
                return null;
            }

            if (state.TryGetObject(lua, stackPos, out obj) && obj != null && t.IsInstanceOfType(obj))
            {
                return obj;
            }

            if (luaType == LuaType.Number && t.IsEnum)
            {
                return Enum.ToObject(t, lua.ToInteger(stackPos));
            }

            Func<LuaFunction, LuaTable, bool, Delegate> create;

            bool found;

            lock (DelegateTraits.creators)
            {
                found = DelegateTraits.creators.TryGetValue(t, out create);
            }

            if (luaType == LuaType.Function && found)
            {
                lua.PushCopy(stackPos);
                return create(new LuaFunction(lua.Ref(LuaRegistry.Index), state), null, false);
            }

            throw ArgError(L, stackPos, t);
        }

        /// <summary>
        /// A Lua table of handles, or a handle on a T[], as a T[]; nil as null.
        /// </summary>
        public static T[] CheckObjectArray<T>(IntPtr L, int stackPos)
        {
            Lua lua;
            LuaState state = LuaState.Get(L, out lua);
            LuaType luaType = lua.Type(stackPos);

            if (luaType == LuaType.Nil)
            {
                return null;
            }

            if (luaType == LuaType.Table)
            {
                stackPos = lua.AbsIndex(stackPos);
                int count = lua.RawLen(stackPos);
                T[] list = new T[count];

                for (int i = 0; i < count; i++)
                {
                    lua.RawGetInteger(stackPos, i + 1);

                    try
                    {
                        list[i] = (T)CheckObject(L, -1, typeof(T));
                    }
                    finally
                    {
                        lua.Pop(1);
                    }
                }

                return list;
            }

            return (T[])CheckObject(L, stackPos, typeof(T[]));
        }

        public static string CheckString(IntPtr L, int stackPos)
        {
            Lua lua;
            LuaState.Get(L, out lua);

            switch (lua.Type(stackPos))
            {
                case LuaType.Nil:
                    return null;
                case LuaType.String:
                case LuaType.Number:
                    // A copy, since turning a number into a string changes the slot it is in.
                    lua.PushCopy(stackPos);
                    string s = lua.ToString(-1, false);
                    lua.Pop(1);
                    return s;
                default:
                    throw ArgError(L, stackPos, typeof(string));
            }
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int stackPos)
        {
            Lua lua;
            LuaState state = LuaState.Get(L, out lua);

            switch (lua.Type(stackPos))
            {
                case LuaType.Nil:
                    return null;
                case LuaType.Function:
                    lua.PushCopy(stackPos);
                    return new LuaFunction(lua.Ref(LuaRegistry.Index), state);
                default:
                    throw ArgError(L, stackPos, typeof(LuaFunction));
            }
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int top = LuaDLL.lua_gettop(L);

            if (top != count)
            {
                throw new LuaException(string.Format("no overload for method takes '{0}' arguments", top));
            }
        }

        /// <summary>
        /// __tostring of the classes: the C# object's ToString.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            try
            {
                object obj = ToObject(L, 1);
                LuaDLL.lua_pushstring(L, obj != null ? obj.ToString() : "null");
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.toluaL_exception(L, e);
            }
        }

        internal static LuaException ArgError(IntPtr L, int stackPos, Type t)
        {
            Lua lua = Lua.FromIntPtr(L);
            string got = lua.TypeName(lua.Type(stackPos));
            object obj = ToObject(L, stackPos);

            if (obj != null)
            {
                got = obj.GetType().FullName;
            }

            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", stackPos, t.FullName, got));
        }
    }
}
