/*
 * Exposes LuaFramework.LuaBehaviour to Lua scripts through tolua. Each static callback checks its
 * arguments on the Lua stack at L, casts them, calls the matching LuaBehaviour member, pushes any
 * result and returns how many values it pushed. Exceptions are caught and turned into Lua errors
 * by toluaL_exception so they do not cross into native code. Register must run on a LuaState to
 * bind these callbacks under their Lua names, with View as the base class.
 */
using System;
using LuaInterface;
using UnityEngine;

public class LuaFramework_LuaBehaviourWrap
{
    /// <summary>
    /// The attribute marks the static method as callable from native Lua code, which ahead-of-time
    /// compiled builds need.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int GetSprite(System.IntPtr L)
    {
        try
        {
            // A colon call such as obj:GetSprite(name) puts self in slot 1 and the name in slot 2,
            // so any other argument count raises an error.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            LuaFramework.LuaBehaviour luabehaviour = (LuaFramework.LuaBehaviour)LuaInterface.ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
            string text = LuaInterface.ToLua.CheckString(L, 2);
            Sprite sprite = luabehaviour.GetSprite(text);
            LuaInterface.ToLua.PushSealed<Sprite>(L, sprite);
            // Returning 1 tells Lua that one value, the sprite, is on the stack as the result.
            return 1;
        }
        catch (Exception e)
        {
            // Any failure in checking or in the call becomes a Lua error raised on L.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int AddClick(System.IntPtr L)
    {
        try
        {
            // Expects self, a name string, a GameObject and a Lua function, in that order.
            LuaInterface.ToLua.CheckArgsCount(L, 4);
            LuaFramework.LuaBehaviour luabehaviour = (LuaFramework.LuaBehaviour)LuaInterface.ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
            string name = LuaInterface.ToLua.CheckString(L, 2);
            GameObject go = (GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(GameObject));
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 4);
            luabehaviour.AddClick(name, go, func);
            // Nothing is pushed, so Lua sees no return value.
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int RemoveClick(System.IntPtr L)
    {
        try
        {
            // Same as AddClick but without the function, so only the name and GameObject are
            // passed on.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            LuaFramework.LuaBehaviour luabehaviour = (LuaFramework.LuaBehaviour)LuaInterface.ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
            string name = LuaInterface.ToLua.CheckString(L, 2);
            GameObject go = (GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(GameObject));
            luabehaviour.RemoveClick(name, go);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int InputField_OnValueChanged(System.IntPtr L)
    {
        try
        {
            // Slot 2 must be an InputField and slot 3 the Lua function handed on to LuaBehaviour.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            LuaFramework.LuaBehaviour luabehaviour = (LuaFramework.LuaBehaviour)LuaInterface.ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
            UnityEngine.UI.InputField inputField = (UnityEngine.UI.InputField)LuaInterface.ToLua.CheckObject<UnityEngine.UI.InputField>(L, 2);
            LuaInterface.LuaFunction func = LuaInterface.ToLua.CheckLuaFunction(L, 3);
            luabehaviour.InputField_OnValueChanged(inputField, func);
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int ClearClick(System.IntPtr L)
    {
        try
        {
            // Only self is taken, since ClearClick has no parameters.
            ToLua.CheckArgsCount(L, 1);
            LuaFramework.LuaBehaviour luabehaviour = (LuaFramework.LuaBehaviour)ToLua.CheckObject<LuaFramework.LuaBehaviour>(L, 1);
            luabehaviour.ClearClick();
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int op_Equality(System.IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // ToObject is used instead of a checked read, so either operand may be nil, and the
            // cast throws if a value is not a UnityEngine.Object.
            UnityEngine.Object @object = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Object object2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
            // UnityEngine.Object's overloaded == is used, so a destroyed object compares equal to
            // nil.
            bool b = @object == object2;
            LuaDLL.lua_pushboolean(L, b);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_spriteCollection(System.IntPtr L)
    {
        // obj is declared before the try so the catch can hand it to toluaL_exception; if it is
        // still null, the nil-index message applies.
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaBehaviour luabehaviour = (LuaFramework.LuaBehaviour)obj;
            Sprite[] spriteCollection = luabehaviour.spriteCollection;
            LuaInterface.ToLua.Push(L, spriteCollection);
            return 1;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index spriteCollection on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_spriteCollection(System.IntPtr L)
    {
        object obj = null;
        try
        {
            obj = LuaInterface.ToLua.ToObject(L, 1);
            LuaFramework.LuaBehaviour luabehaviour = (LuaFramework.LuaBehaviour)obj;
            // Slot 2 must be an array of Sprite.
            Sprite[] @object = LuaInterface.ToLua.CheckObjectArray<Sprite>(L, 2);
            // The field receives the array reference returned by CheckObjectArray.
            luabehaviour.spriteCollection = @object;
            return 0;
        }
        catch (Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index spriteCollection on a nil value");
        }
    }

    public LuaFramework_LuaBehaviourWrap()
    {
    }

    public static void Register(LuaInterface.LuaState L)
    {
        // Naming View as the base lets Lua look up members not registered here on View.
        L.BeginClass(typeof(LuaFramework.LuaBehaviour), typeof(View), null);
        L.RegFunction("GetSprite", GetSprite);
        L.RegFunction("AddClick", AddClick);
        L.RegFunction("RemoveClick", RemoveClick);
        L.RegFunction("InputField_OnValueChanged", InputField_OnValueChanged);
        L.RegFunction("ClearClick", ClearClick);
        // Binding __eq makes Lua's == on two wrapped objects call op_Equality.
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        // The getter and setter pair makes obj.spriteCollection readable and assignable from Lua
        // as a field.
        L.RegVar("spriteCollection", get_spriteCollection, set_spriteCollection);
        // EndClass closes the class that BeginClass opened, so every registration must come before
        // it.
        L.EndClass();
    }
}
