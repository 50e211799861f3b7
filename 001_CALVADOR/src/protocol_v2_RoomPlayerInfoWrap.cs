/*
 * Exposes RoomPlayerInfo to Lua through ToLua: Register binds a constructor, a string conversion
 * and five fields, each field with its own getter and setter callback. Every callback reads the
 * Lua stack by index, with the object at 1 and any new value at 2, and on success returns how many
 * values it pushed back. Failures in the field callbacks, including a nil or wrongly typed object,
 * are caught and turned into a Lua error naming the field.
 */
using System;
using LuaInterface;

public class protocol_v2_RoomPlayerInfoWrap
{
	/// <summary>
	/// Must run on the LuaState before scripts use the type; the names given to RegVar are the keys
	/// Lua reads and writes.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(protocol.v2.RoomPlayerInfo), typeof(System.Object), null);
		// Lua's New maps to the zero-argument constructor below; __tostring uses ToLua's generic
		// string conversion.
		L.RegFunction("New", _Createprotocol_v2_RoomPlayerInfo);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);

		L.RegVar("sitNo", get_sitNo, set_sitNo);
		L.RegVar("player", get_player, set_player);
		L.RegVar("hasReady", get_hasReady, set_hasReady);
		L.RegVar("onLine", get_onLine, set_onLine);
		L.RegVar("die", get_die, set_die);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets native Lua code call this static method on ahead-of-time compiled
	/// platforms. New() gives a fresh object, while New(1) or any other argument raises the ctor
	/// error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createprotocol_v2_RoomPlayerInfo(IntPtr L)
	{
		try
		{
			// lua_gettop returns the stack size, which here is the number of arguments passed to
			// New.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				protocol.v2.RoomPlayerInfo obj = new protocol.v2.RoomPlayerInfo();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: protocol.v2.RoomPlayerInfo.New");
			}

		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sitNo(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A nil or non-RoomPlayerInfo first argument makes this cast or the field read throw,
			// and the catch below reports it with the field's message.
			protocol.v2.RoomPlayerInfo obj = (protocol.v2.RoomPlayerInfo)o;
			var ret = obj.sitNo;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sitNo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_player(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			protocol.v2.RoomPlayerInfo obj = (protocol.v2.RoomPlayerInfo)o;
			var ret = obj.player;
			// player goes back as a ToLua object, unlike the integer and booleans pushed directly.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index player on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hasReady(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			protocol.v2.RoomPlayerInfo obj = (protocol.v2.RoomPlayerInfo)o;
			var ret = obj.hasReady;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasReady on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onLine(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			protocol.v2.RoomPlayerInfo obj = (protocol.v2.RoomPlayerInfo)o;
			var ret = obj.onLine;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onLine on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_die(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			protocol.v2.RoomPlayerInfo obj = (protocol.v2.RoomPlayerInfo)o;
			var ret = obj.die;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index die on a nil value");
		}
	}

	/// <summary>
	/// Setters push nothing, so they return 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sitNo(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			protocol.v2.RoomPlayerInfo obj = (protocol.v2.RoomPlayerInfo)o;
			// luaL_checknumber raises a Lua error if argument 2 cannot be read as a number; the
			// cast to int drops the fraction, so 3.7 stores 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.sitNo = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sitNo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_player(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			protocol.v2.RoomPlayerInfo obj = (protocol.v2.RoomPlayerInfo)o;
			// The value is fetched with CheckObject for RemotePlayerInfo, so a value of another
			// type is refused.
			protocol.v2.RemotePlayerInfo arg0 = (protocol.v2.RemotePlayerInfo)LuaInterface.ToLua.CheckObject<protocol.v2.RemotePlayerInfo>(L, 2);
			obj.player = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index player on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hasReady(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			protocol.v2.RoomPlayerInfo obj = (protocol.v2.RoomPlayerInfo)o;
			// luaL_checkboolean reads argument 2 as a bool; the same call serves hasReady, onLine
			// and die.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.hasReady = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasReady on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onLine(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			protocol.v2.RoomPlayerInfo obj = (protocol.v2.RoomPlayerInfo)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.onLine = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onLine on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_die(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			protocol.v2.RoomPlayerInfo obj = (protocol.v2.RoomPlayerInfo)o;
			// die follows the pattern of the other setters: read self, check the value, assign,
			// push nothing.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.die = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index die on a nil value");
		}
	}
}
