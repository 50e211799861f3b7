// Stands in for ToLua's LuaInterface.LuaCSFunction and MonoPInvokeCallbackAttribute: the shape of
// a C# function that Lua calls, and the marker the generated Wrap files put on each one.
using System;
using System.Runtime.InteropServices;

namespace LuaInterface
{
    /// <summary>
    /// Reads its arguments from the Lua stack of L and returns how many results it pushed.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int LuaCSFunction(IntPtr L);

    /// <summary>
    /// Marks a static method handed to native Lua as a callback. Under .NET it only documents
    /// the intent; LuaState keeps the delegates alive.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public Type type;

        public MonoPInvokeCallbackAttribute(Type t)
        {
            type = t;
        }
    }
}
