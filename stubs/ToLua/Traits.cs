// Stands in for ToLua's LuaInterface.DelegateTraits<T>, TypeTraits<T> and StackTraits<T>: per-type
// hooks that DelegateFactory fills for each delegate type (how to build one from a Lua function,
// how to check a stack value for it, how to push one and read one back).
using System;
using System.Collections.Generic;

namespace LuaInterface
{
    public static class DelegateTraits<T>
    {
        static Func<LuaFunction, LuaTable, bool, T> _Create = null;

        public static void Init(Func<LuaFunction, LuaTable, bool, T> func)
        {
            _Create = func;

            lock (DelegateTraits.creators)
            {
                DelegateTraits.creators[typeof(T)] = (f, self, flag) => (Delegate)(object)func(f, self, flag);
            }
        }

        public static T Create(LuaFunction func)
        {
            return _Create(func, null, false);
        }

        public static T Create(LuaFunction func, LuaTable self)
        {
            return _Create(func, self, true);
        }
    }

    static class DelegateTraits
    {
        // The creators by delegate type, for the checks that only have a Type.
        internal static readonly Dictionary<Type, Func<LuaFunction, LuaTable, bool, Delegate>> creators = new Dictionary<Type, Func<LuaFunction, LuaTable, bool, Delegate>>();
    }

    public static class TypeTraits<T>
    {
        static Func<IntPtr, int, bool> _Check = null;

        public static void Init(Func<IntPtr, int, bool> check)
        {
            _Check = check;
        }

        public static bool Check(IntPtr L, int pos)
        {
            return _Check == null || _Check(L, pos);
        }
    }

    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push = DefaultPush;
        public static Func<IntPtr, int, T> Check = DefaultCheck;

        static void DefaultPush(IntPtr L, T value)
        {
            ToLua.Push(L, (object)value);
        }

        static T DefaultCheck(IntPtr L, int pos)
        {
            return (T)ToLua.CheckObject(L, pos, typeof(T));
        }
    }
}
