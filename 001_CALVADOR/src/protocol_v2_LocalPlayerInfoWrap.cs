/*
 * Exposes protocol.v2.LocalPlayerInfo to Lua through the tolua binding layer. Register builds a
 * Lua class whose "New" entry constructs an instance, and whose named fields route each read to a
 * static getter and each write to a static setter. Every callback works only on the Lua stack it
 * is handed: the instance sits at index 1, and for setters the new value sits at index 2. Getters
 * push one value and return 1, setters return 0. Exceptions from stack reads, casts or field
 * access are caught and turned into Lua errors by toluaL_exception, so no managed exception
 * unwinds into native Lua frames.
 */
using System;
using LuaInterface;

/// <summary>
/// Static-only wrapper with no fields, so no state is shared between callbacks or between Lua
/// states.
/// </summary>
public class protocol_v2_LocalPlayerInfoWrap
{
	/// <summary>
	/// Lua scripts can only reach the callbacks below after this has run against their LuaState; it
	/// registers the constructor, a string conversion and 29 field accessors.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens a class table for LocalPlayerInfo with object as its base type and null as the
		// last argument; the RegFunction and RegVar calls that follow attach to that open table.
		L.BeginClass(typeof(global::protocol.v2.LocalPlayerInfo), typeof(object), null);
		// Scripts create instances with New(); the callback rejects any arguments.
		L.RegFunction("New", _Createprotocol_v2_LocalPlayerInfo);
		// tostring(obj) in Lua goes through the shared tolua helper rather than a method written
		// for this type.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs the name scripts index with a getter and a setter; the string is the
		// Lua API, so changing it breaks scripts even if the C# field keeps its name.
		L.RegVar("uid", get_uid, set_uid);
		L.RegVar("name", get_name, set_name);
		L.RegVar("sex", get_sex, set_sex);
		L.RegVar("portrait", get_portrait, set_portrait);
		L.RegVar("money", get_money, set_money);
		L.RegVar("level", get_level, set_level);
		L.RegVar("exp", get_exp, set_exp);
		// The counters from here through civilianFailTimes are all int fields, each with its own
		// getter and setter pair.
		L.RegVar("totalTimes", get_totalTimes, set_totalTimes);
		L.RegVar("totalWinTimes", get_totalWinTimes, set_totalWinTimes);
		L.RegVar("seerWinTimes", get_seerWinTimes, set_seerWinTimes);
		L.RegVar("seerFailTimes", get_seerFailTimes, set_seerFailTimes);
		L.RegVar("wereWolfWinTimes", get_wereWolfWinTimes, set_wereWolfWinTimes);
		L.RegVar("wereWolfFailTimes", get_wereWolfFailTimes, set_wereWolfFailTimes);
		L.RegVar("hunterWinTimes", get_hunterWinTimes, set_hunterWinTimes);
		L.RegVar("hunterFailTimes", get_hunterFailTimes, set_hunterFailTimes);
		L.RegVar("sorceressWinTimes", get_sorceressWinTimes, set_sorceressWinTimes);
		L.RegVar("sorceressFailTimes", get_sorceressFailTimes, set_sorceressFailTimes);
		L.RegVar("idiotWinTimes", get_idiotWinTimes, set_idiotWinTimes);
		L.RegVar("idiotFailTimes", get_idiotFailTimes, set_idiotFailTimes);
		L.RegVar("civilianWinTimes", get_civilianWinTimes, set_civilianWinTimes);
		L.RegVar("civilianFailTimes", get_civilianFailTimes, set_civilianFailTimes);
		L.RegVar("curRoomId", get_curRoomId, set_curRoomId);
		L.RegVar("curTeamId", get_curTeamId, set_curTeamId);
		L.RegVar("age", get_age, set_age);
		// pictures is registered as a string field, like name, portrait and guildName; its
		// accessors use the string push and check calls rather than the number ones.
		L.RegVar("pictures", get_pictures, set_pictures);
		L.RegVar("charms", get_charms, set_charms);
		L.RegVar("localTyrant", get_localTyrant, set_localTyrant);
		L.RegVar("guildId", get_guildId, set_guildId);
		L.RegVar("guildName", get_guildName, set_guildName);
		// Closes the class table opened by BeginClass; a new field needs its RegVar added before
		// this call, together with matching get_ and set_ methods.
		L.EndClass();
	}

	/// <summary>
	/// Constructor callback. MonoPInvokeCallback marks the static method as a LuaCSFunction that
	/// native Lua calls back into, which ahead-of-time compiled builds require.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Createprotocol_v2_LocalPlayerInfo(IntPtr L)
	{
		try
		{
			// lua_gettop is the number of values on the stack, which is the argument count of the
			// call: New() gives 0 and New(5) gives 1.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// Uses the parameterless constructor, pushes the new instance as a Lua object, and
				// returns 1 because exactly one result is on the stack.
				global::protocol.v2.LocalPlayerInfo obj = new global::protocol.v2.LocalPlayerInfo();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any nonzero argument count ends here; luaL_throw raises a Lua error with this
				// message, so no object is created.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: protocol.v2.LocalPlayerInfo.New");
			}
		}
		catch(System.Exception e)
		{
			// Turns a failure in construction or in the push into a Lua error instead of letting
			// it cross into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for uid. o is declared before the try so the catch can hand whatever was read from
	/// the stack, possibly null, to toluaL_exception along with the nil-index message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_uid(IntPtr L)
	{
		object o = null;

		try
		{
			// Index 1 is the receiver that Lua indexed; ToObject maps it back to the managed
			// object.
			o = ToLua.ToObject(L, 1);
			// The explicit cast throws InvalidCastException if index 1 holds some other managed
			// type, and the catch turns that into a Lua error.
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			// If o is null, this read throws NullReferenceException; the catch reports it with the
			// message naming uid.
			int ret = obj.uid;
			LuaDLL.lua_pushinteger(L, ret);
			// Returning 1 tells Lua that one value was pushed.
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uid on a nil value");
		}
	}

	/// <summary>
	/// Getter for name. It uses the same receiver lookup and failure path as get_uid, but the field
	/// is a string and is pushed with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			string ret = obj.name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	/// <summary>
	/// Getter for sex, read as an int and pushed with lua_pushinteger, so Lua receives a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int ret = obj.sex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sex on a nil value");
		}
	}

	/// <summary>
	/// Getter for portrait, a string field; the failure message names portrait so the Lua error
	/// points at the field being read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_portrait(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			string ret = obj.portrait;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index portrait on a nil value");
		}
	}

	/// <summary>
	/// Getter for money. The int is pushed unchanged, so a value stored by set_money, after its
	/// truncation, reads back as the same integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_money(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int ret = obj.money;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index money on a nil value");
		}
	}

	/// <summary>
	/// Getter for level, an int pushed as one integer result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int ret = obj.level;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index level on a nil value");
		}
	}

	/// <summary>
	/// Getter for exp, the only field in this type that is a long rather than an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_exp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			long ret = obj.exp;
			// The setters get doubles from luaL_checknumber, so plain Lua numbers here are
			// doubles, exact only up to 2^53. The long therefore goes through tolua's 64-bit push;
			// as a double, 9007199254740993 would become 9007199254740992.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index exp on a nil value");
		}
	}

	/// <summary>
	/// Getter for totalTimes, pushed as an integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_totalTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int ret = obj.totalTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalTimes on a nil value");
		}
	}

	/// <summary>
	/// Getter for totalWinTimes. A wrong receiver type and a null receiver both reach the catch,
	/// which names this field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_totalWinTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int ret = obj.totalWinTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Getter for seerWinTimes. Like every role counter getter below, it reads one field and pushes
	/// it, without relating it to the matching fail counter or to totalTimes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_seerWinTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int ret = obj.seerWinTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index seerWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Getter for seerFailTimes, one int pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_seerFailTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int ret = obj.seerFailTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index seerFailTimes on a nil value");
		}
	}

	/// <summary>
	/// Getter for wereWolfWinTimes; Lua field lookup is case-sensitive, so scripts must match the
	/// capital W in the registered name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_wereWolfWinTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int ret = obj.wereWolfWinTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wereWolfWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Getter for wereWolfFailTimes, using the same int read and integer push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_wereWolfFailTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int ret = obj.wereWolfFailTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wereWolfFailTimes on a nil value");
		}
	}

	/// <summary>
	/// Getter for hunterWinTimes; it returns 1 after its single push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hunterWinTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int ret = obj.hunterWinTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hunterWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Getter for hunterFailTimes; the int is read from the receiver at index 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hunterFailTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int ret = obj.hunterFailTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hunterFailTimes on a nil value");
		}
	}

	/// <summary>
	/// Getter for sorceressWinTimes, pushed with lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sorceressWinTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int ret = obj.sorceressWinTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sorceressWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Getter for sorceressFailTimes; a failure is reported with this field's name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sorceressFailTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int ret = obj.sorceressFailTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sorceressFailTimes on a nil value");
		}
	}

	/// <summary>
	/// Getter for idiotWinTimes, read and pushed as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_idiotWinTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int ret = obj.idiotWinTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index idiotWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Getter for idiotFailTimes, following the same cast-then-read order as the other getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_idiotFailTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int ret = obj.idiotFailTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index idiotFailTimes on a nil value");
		}
	}

	/// <summary>
	/// Getter for civilianWinTimes, one integer result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_civilianWinTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int ret = obj.civilianWinTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index civilianWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Getter for civilianFailTimes, the last of the role counters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_civilianFailTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int ret = obj.civilianFailTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index civilianFailTimes on a nil value");
		}
	}

	/// <summary>
	/// Getter for curRoomId, an int pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curRoomId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int ret = obj.curRoomId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index curRoomId on a nil value");
		}
	}

	/// <summary>
	/// Getter for curTeamId, an int pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_curTeamId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int ret = obj.curTeamId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index curTeamId on a nil value");
		}
	}

	/// <summary>
	/// Getter for age, an int pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_age(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int ret = obj.age;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index age on a nil value");
		}
	}

	/// <summary>
	/// Getter for pictures, a string field pushed with lua_pushstring, as in get_name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pictures(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			string ret = obj.pictures;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pictures on a nil value");
		}
	}

	/// <summary>
	/// Getter for charms, an int pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_charms(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int ret = obj.charms;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index charms on a nil value");
		}
	}

	/// <summary>
	/// Getter for localTyrant, registered and read as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_localTyrant(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int ret = obj.localTyrant;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index localTyrant on a nil value");
		}
	}

	/// <summary>
	/// Getter for guildId, an int pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_guildId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int ret = obj.guildId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index guildId on a nil value");
		}
	}

	/// <summary>
	/// Getter for guildName, a string field, the last getter registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_guildName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			string ret = obj.guildName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index guildName on a nil value");
		}
	}

	/// <summary>
	/// Setter for uid. It receives the receiver at index 1 and the assigned value at index 2,
	/// pushes nothing, and so returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_uid(IntPtr L)
	{
		object o = null;

		try
		{
			// The receiver is resolved and cast before the value is read, so a bad receiver fails
			// before any argument check.
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			// luaL_checknumber raises a Lua error if index 2 is not a number and also accepts
			// numeric strings such as "12". The double is cast to int, which truncates toward
			// zero: 7.9 stores 7 and -2.5 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.uid = arg0;
			// Returning 0 means the assignment yields no values to Lua.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uid on a nil value");
		}
	}

	/// <summary>
	/// Setter for name, a string field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			// CheckString reads index 2 as a managed string and raises a Lua error through tolua
			// for a value it can't accept.
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	/// <summary>
	/// Setter for sex; the value passes through the same number check and int truncation as
	/// set_uid.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.sex = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sex on a nil value");
		}
	}

	/// <summary>
	/// Setter for portrait, which reads index 2 with CheckString, as set_name does.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_portrait(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.portrait = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index portrait on a nil value");
		}
	}

	/// <summary>
	/// Setter for money; a fractional Lua value is truncated, so 10.99 stores 10.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_money(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.money = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index money on a nil value");
		}
	}

	/// <summary>
	/// Setter for level; nothing here limits the range of the value, which goes through the
	/// double-to-int cast only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.level = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index level on a nil value");
		}
	}

	/// <summary>
	/// Setter for exp, the only setter that does not convert through a double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_exp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			// tolua_checkint64 reads index 2 as a 64-bit integer, so a value produced by get_exp
			// can be assigned back without rounding.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.exp = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index exp on a nil value");
		}
	}

	/// <summary>
	/// Setter for totalTimes, int-typed like the counters after it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_totalTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.totalTimes = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalTimes on a nil value");
		}
	}

	/// <summary>
	/// Setter for totalWinTimes; it doesn't compare the value with totalTimes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_totalWinTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.totalWinTimes = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Setter for seerWinTimes. Each role counter setter below writes only its own field; the
	/// matching fail counter and the totals are left as they were.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_seerWinTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.seerWinTimes = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index seerWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Setter for seerFailTimes, using the number check and int cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_seerFailTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.seerFailTimes = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index seerFailTimes on a nil value");
		}
	}

	/// <summary>
	/// Setter for wereWolfWinTimes; scripts must use the exact registered casing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_wereWolfWinTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.wereWolfWinTimes = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wereWolfWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Setter for wereWolfFailTimes, using the number check and int cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_wereWolfFailTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.wereWolfFailTimes = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wereWolfFailTimes on a nil value");
		}
	}

	/// <summary>
	/// Setter for hunterWinTimes; it returns 0 after the write.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hunterWinTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.hunterWinTimes = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hunterWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Setter for hunterFailTimes; a non-number at index 2 raises a Lua error before the field
	/// changes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hunterFailTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.hunterFailTimes = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hunterFailTimes on a nil value");
		}
	}

	/// <summary>
	/// Setter for sorceressWinTimes, with the same argument handling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sorceressWinTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.sorceressWinTimes = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sorceressWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Setter for sorceressFailTimes; a failure is reported with this field's name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sorceressFailTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.sorceressFailTimes = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sorceressFailTimes on a nil value");
		}
	}

	/// <summary>
	/// Setter for idiotWinTimes, with the number check, int cast and field write.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_idiotWinTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.idiotWinTimes = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index idiotWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Setter for idiotFailTimes, with the same argument handling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_idiotFailTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.idiotFailTimes = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index idiotFailTimes on a nil value");
		}
	}

	/// <summary>
	/// Setter for civilianWinTimes, with the same argument handling.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_civilianWinTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.civilianWinTimes = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index civilianWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Setter for civilianFailTimes, the last role counter setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_civilianFailTimes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.civilianFailTimes = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index civilianFailTimes on a nil value");
		}
	}

	/// <summary>
	/// Setter for curRoomId; the truncated int is written into the cast receiver.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curRoomId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.curRoomId = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index curRoomId on a nil value");
		}
	}

	/// <summary>
	/// Setter for curTeamId; the truncated int is written into the cast receiver.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_curTeamId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.curTeamId = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index curTeamId on a nil value");
		}
	}

	/// <summary>
	/// Setter for age; a negative number passes the check and is stored as a negative int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_age(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.age = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index age on a nil value");
		}
	}

	/// <summary>
	/// Setter for pictures, a string read with CheckString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pictures(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.pictures = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pictures on a nil value");
		}
	}

	/// <summary>
	/// Setter for charms, an int setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_charms(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.charms = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index charms on a nil value");
		}
	}

	/// <summary>
	/// Setter for localTyrant, an int setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_localTyrant(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.localTyrant = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index localTyrant on a nil value");
		}
	}

	/// <summary>
	/// Setter for guildId, an int setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_guildId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.guildId = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index guildId on a nil value");
		}
	}

	/// <summary>
	/// Setter for guildName, a string read with CheckString, matching the string getter
	/// get_guildName.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_guildName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::protocol.v2.LocalPlayerInfo obj = (global::protocol.v2.LocalPlayerInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.guildName = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index guildName on a nil value");
		}
	}
}
