/*
 * Exposes Unity's Gyroscope to Lua through ToLua. Register builds a Lua class whose fields map to
 * static callbacks. Each callback reads the Gyroscope from Lua stack slot 1, reads or writes one
 * property, and returns how many values it pushed. Five properties are read-only. enabled and
 * updateInterval also have setters, which read the new value from slot 2. An exception in any
 * callback goes to toluaL_exception with the object and a message naming the property.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UnityEngine_GyroscopeWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call between BeginClass and EndClass attaches to the
		// Gyroscope class, so new entries must stay inside that pair.
		L.BeginClass(typeof(Gyroscope), typeof(object), null);
		// Lets tostring on a gyroscope in Lua use ToLua's generic conversion.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes the field read-only from Lua.
		L.RegVar("rotationRate", get_rotationRate, null);
		L.RegVar("rotationRateUnbiased", get_rotationRateUnbiased, null);
		L.RegVar("gravity", get_gravity, null);
		L.RegVar("userAcceleration", get_userAcceleration, null);
		L.RegVar("attitude", get_attitude, null);
		// enabled and updateInterval are the only fields registered with setters.
		L.RegVar("enabled", get_enabled, set_enabled);
		L.RegVar("updateInterval", get_updateInterval, set_updateInterval);
		L.EndClass();
	}

    /// <summary>
    /// Marks the static method as a native callback so it can be handed to Lua under ahead-of-time
    /// compilation.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_rotationRate(IntPtr L)
    {
        // Declared outside the try so the catch can pass it to the exception helper. It is still
        // null if ToObject itself threw.
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            // A value of another type in slot 1 makes this cast throw. A nil self gives null, so
            // the property read then throws. Both cases end in the catch.
            Gyroscope gyroscope = (Gyroscope)obj;
            Vector3 rotationRate = gyroscope.rotationRate;
            ToLua.Push(L, rotationRate);
            // Returns 1 because exactly one value was pushed for Lua.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index rotationRate on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_rotationRateUnbiased(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            Gyroscope gyroscope = (Gyroscope)obj;
            Vector3 rotationRateUnbiased = gyroscope.rotationRateUnbiased;
            ToLua.Push(L, rotationRateUnbiased);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index rotationRateUnbiased on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_gravity(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            Gyroscope gyroscope = (Gyroscope)obj;
            Vector3 gravity = gyroscope.gravity;
            ToLua.Push(L, gravity);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index gravity on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_userAcceleration(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            Gyroscope gyroscope = (Gyroscope)obj;
            Vector3 userAcceleration = gyroscope.userAcceleration;
            ToLua.Push(L, userAcceleration);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index userAcceleration on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_attitude(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            Gyroscope gyroscope = (Gyroscope)obj;
            Quaternion attitude = gyroscope.attitude;
            // Uses the Quaternion overload of Push, unlike the Vector3 getters.
            ToLua.Push(L, attitude);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index attitude on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_enabled(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            Gyroscope gyroscope = (Gyroscope)obj;
            bool enabled = gyroscope.enabled;
            // A plain bool is pushed directly as a Lua boolean, without going through ToLua.Push.
            LuaDLL.lua_pushboolean(L, enabled);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index enabled on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int get_updateInterval(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            Gyroscope gyroscope = (Gyroscope)obj;
            float updateInterval = gyroscope.updateInterval;
            // The float is widened to a Lua number.
            LuaDLL.lua_pushnumber(L, updateInterval);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index updateInterval on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_enabled(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            Gyroscope gyroscope = (Gyroscope)obj;
            // luaL_checkboolean raises an error if slot 2 is not a boolean.
            bool enabled = LuaDLL.luaL_checkboolean(L, 2);
            gyroscope.enabled = enabled;
            // Returns 0 because a setter pushes no results.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index enabled on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    private static int set_updateInterval(IntPtr L)
    {
        object obj = null;

        try
        {
            obj = ToLua.ToObject(L, 1);
            Gyroscope gyroscope = (Gyroscope)obj;
            // The Lua number is a double and is narrowed to float here, so for example 0.1 is
            // stored as the nearest float.
            float updateInterval = (float)LuaDLL.luaL_checknumber(L, 2);
            gyroscope.updateInterval = updateInterval;
            return 0;
        }
        catch (Exception e)
        {
            // Setter failures report the same message as the matching getter.
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index updateInterval on a nil value");
        }
    }
}
