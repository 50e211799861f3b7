/*
 * Exposes protocol.v2.RemotePlayerInfo to Lua through the ToLua binding layer, so scripts can
 * create the object and read or write its 22 fields like table entries. Register must run against
 * a LuaState before any script uses the type. It opens a class entry, maps each Lua name to a pair
 * of static callbacks, and closes the entry. Each callback receives the raw Lua state pointer,
 * reads its operands from the Lua stack, and returns how many results it pushed. Exceptions inside
 * a callback are turned into Lua errors and are not left to unwind through the Lua call.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; all field data lives in the RemotePlayerInfo objects that Lua scripts
/// hold references to.
/// </summary>
public class protocol_v2_RemotePlayerInfoWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call attaches to the class opened by BeginClass, so all of them
	/// must stay between BeginClass and EndClass. The Lua-visible names are plain strings, so
	/// renaming a C# field does not rename the Lua field; the string and its accessor pair must be
	/// changed together.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(protocol.v2.RemotePlayerInfo), typeof(System.Object), null);
		// New is the only constructor exposed to Lua, and it accepts no arguments.
		L.RegFunction("New", new LuaCSFunction(_Createprotocol_v2_RemotePlayerInfo));
		// Lets Lua's tostring() print the object through a shared ToLua helper instead of a
		// per-type function.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so every listed field is both readable and
		// writable from Lua; for example, info.uid = 5 runs set_uid and reading info.uid runs
		// get_uid.
		L.RegVar("uid", new LuaCSFunction(get_uid), new LuaCSFunction(set_uid));
		L.RegVar("name", new LuaCSFunction(get_name), new LuaCSFunction(set_name));
		L.RegVar("portrait", new LuaCSFunction(get_portrait), new LuaCSFunction(set_portrait));
		L.RegVar("sex", new LuaCSFunction(get_sex), new LuaCSFunction(set_sex));
		L.RegVar("level", new LuaCSFunction(get_level), new LuaCSFunction(set_level));
		L.RegVar("totalTimes", new LuaCSFunction(get_totalTimes), new LuaCSFunction(set_totalTimes));
		L.RegVar("totalWinTimes", new LuaCSFunction(get_totalWinTimes), new LuaCSFunction(set_totalWinTimes));
		L.RegVar("seerWinTimes", new LuaCSFunction(get_seerWinTimes), new LuaCSFunction(set_seerWinTimes));
		L.RegVar("seerFailTimes", new LuaCSFunction(get_seerFailTimes), new LuaCSFunction(set_seerFailTimes));
		L.RegVar("wereWolfWinTimes", new LuaCSFunction(get_wereWolfWinTimes), new LuaCSFunction(set_wereWolfWinTimes));
		L.RegVar("wereWolfFailTimes", new LuaCSFunction(get_wereWolfFailTimes), new LuaCSFunction(set_wereWolfFailTimes));
		L.RegVar("hunterWinTimes", new LuaCSFunction(get_hunterWinTimes), new LuaCSFunction(set_hunterWinTimes));
		L.RegVar("hunterFailTimes", new LuaCSFunction(get_hunterFailTimes), new LuaCSFunction(set_hunterFailTimes));
		L.RegVar("sorceressWinTimes", new LuaCSFunction(get_sorceressWinTimes), new LuaCSFunction(set_sorceressWinTimes));
		L.RegVar("sorceressFailTimes", new LuaCSFunction(get_sorceressFailTimes), new LuaCSFunction(set_sorceressFailTimes));
		L.RegVar("idiotWinTimes", new LuaCSFunction(get_idiotWinTimes), new LuaCSFunction(set_idiotWinTimes));
		L.RegVar("idiotFailTimes", new LuaCSFunction(get_idiotFailTimes), new LuaCSFunction(set_idiotFailTimes));
		L.RegVar("civilianWinTimes", new LuaCSFunction(get_civilianWinTimes), new LuaCSFunction(set_civilianWinTimes));
		L.RegVar("civilianFailTimes", new LuaCSFunction(get_civilianFailTimes), new LuaCSFunction(set_civilianFailTimes));
		L.RegVar("age", new LuaCSFunction(get_age), new LuaCSFunction(set_age));
		// pictures is a string field, like name and portrait, so its accessors use string
		// marshalling rather than integer pushing.
		L.RegVar("pictures", new LuaCSFunction(get_pictures), new LuaCSFunction(set_pictures));
		L.RegVar("guildId", new LuaCSFunction(get_guildId), new LuaCSFunction(set_guildId));
		L.EndClass();
	}

	/// <summary>
	/// Builds a RemotePlayerInfo with its parameterless constructor and leaves it as the single
	/// result. lua_gettop counts every argument, including a receiver, so a colon call such as
	/// RemotePlayerInfo:New() passes the class table as argument 1, makes the count 1, and reaches
	/// the error branch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createprotocol_v2_RemotePlayerInfo(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				protocol.v2.RemotePlayerInfo obj = new protocol.v2.RemotePlayerInfo();
				// Returning 1 tells Lua that exactly one value, the new object, was left on the
				// stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any nonzero argument count is rejected with a Lua error naming the constructor,
				// rather than extra arguments being ignored.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: protocol.v2.RemotePlayerInfo.New");
			}
		}
		catch(Exception e)
		{
			// Any exception from construction or pushing is converted into a Lua error here.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads uid from the object at stack slot 1, the receiver Lua passes when evaluating info.uid.
	/// o is declared outside the try so the catch can pass it to toluaL_exception. If the receiver
	/// is nil, o stays null, reading obj.uid throws a NullReferenceException, and the nil-value
	/// message goes with it. A receiver of another type fails at the cast instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_uid(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int ret = obj.uid;
			// The int goes to Lua as an integer, and 1 is returned because exactly one value was
			// pushed.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uid on a nil value");
		}
	}

	/// <summary>
	/// Same receiver handling as get_uid, but name is a string and goes to Lua through
	/// lua_pushstring.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			string ret = obj.name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	/// <summary>
	/// Returns portrait to Lua as a string, read from the object with no conversion.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_portrait(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			string ret = obj.portrait;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index portrait on a nil value");
		}
	}

	/// <summary>
	/// sex is an int, so Lua sees a plain number; this getter attaches no meaning to its values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int ret = obj.sex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sex on a nil value");
		}
	}

	/// <summary>
	/// Passes level through unchanged; no range is checked on read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_level(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int ret = obj.level;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index level on a nil value");
		}
	}

	/// <summary>
	/// Reads totalTimes on its own; no other field is consulted.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_totalTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int ret = obj.totalTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalTimes on a nil value");
		}
	}

	/// <summary>
	/// No relation between totalTimes and totalWinTimes is enforced here; each getter reads only
	/// its own field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_totalWinTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int ret = obj.totalWinTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalWinTimes on a nil value");
		}
	}

	/// <summary>
	/// The role counters come in win and fail pairs, each read by its own getter; nothing in this
	/// class derives a total or a rate from them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_seerWinTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int ret = obj.seerWinTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index seerWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Fail counter for the same role as seerWinTimes, read the same way.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_seerFailTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int ret = obj.seerFailTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index seerFailTimes on a nil value");
		}
	}

	/// <summary>
	/// Win counter read from the receiver at slot 1; a nil receiver yields the wereWolfWinTimes
	/// nil-value message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_wereWolfWinTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int ret = obj.wereWolfWinTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wereWolfWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Fail counter paired with wereWolfWinTimes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_wereWolfFailTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int ret = obj.wereWolfFailTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wereWolfFailTimes on a nil value");
		}
	}

	/// <summary>
	/// Win counter for the hunter pair, pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hunterWinTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int ret = obj.hunterWinTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hunterWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Fail counter paired with hunterWinTimes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hunterFailTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int ret = obj.hunterFailTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hunterFailTimes on a nil value");
		}
	}

	/// <summary>
	/// Win counter for the sorceress pair.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sorceressWinTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int ret = obj.sorceressWinTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sorceressWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Fail counter paired with sorceressWinTimes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sorceressFailTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int ret = obj.sorceressFailTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sorceressFailTimes on a nil value");
		}
	}

	/// <summary>
	/// Win counter for the idiot pair.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_idiotWinTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int ret = obj.idiotWinTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index idiotWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Fail counter paired with idiotWinTimes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_idiotFailTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int ret = obj.idiotFailTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index idiotFailTimes on a nil value");
		}
	}

	/// <summary>
	/// Win counter for the civilian pair.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_civilianWinTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int ret = obj.civilianWinTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index civilianWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Fail counter paired with civilianWinTimes, the last of the role counters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_civilianFailTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int ret = obj.civilianFailTimes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index civilianFailTimes on a nil value");
		}
	}

	/// <summary>
	/// age is an int field pushed unchanged; no bounds are applied on read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_age(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int ret = obj.age;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index age on a nil value");
		}
	}

	/// <summary>
	/// Returns pictures to Lua as a string, using the same path as name and portrait.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pictures(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			string ret = obj.pictures;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pictures on a nil value");
		}
	}

	/// <summary>
	/// guildId is an int pushed unchanged; this getter gives no special meaning to any value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_guildId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int ret = obj.guildId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index guildId on a nil value");
		}
	}

	/// <summary>
	/// Writes uid using the receiver at slot 1 and the new value at slot 2, matching Lua's info.uid
	/// = value. luaL_checknumber raises an error when slot 2 cannot be read as a number. The double
	/// it returns is cast to int, which truncates toward zero: 3.9 stores 3 and -2.7 stores -2. The
	/// receiver cast runs before the value is checked, so a wrong receiver type is reported first.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_uid(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.uid = arg0;
			// Returning 0 tells Lua that an assignment produces no result values.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uid on a nil value");
		}
	}

	/// <summary>
	/// ToLua.CheckString validates slot 2 before anything is stored. The assignment comes after the
	/// check, so a failed check leaves name unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	/// <summary>
	/// Stores a string into portrait under the same check-then-assign order as set_name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_portrait(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.portrait = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index portrait on a nil value");
		}
	}

	/// <summary>
	/// Stores sex as a truncated int; any number Lua passes is accepted without a range check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.sex = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sex on a nil value");
		}
	}

	/// <summary>
	/// Writes level the same way as uid; a fractional value such as 10.5 is stored as 10.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_level(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.level = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index level on a nil value");
		}
	}

	/// <summary>
	/// Writes totalTimes with no check against the win counters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_totalTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.totalTimes = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalTimes on a nil value");
		}
	}

	/// <summary>
	/// Updating totalWinTimes does not touch totalTimes; callers keep the two consistent themselves
	/// if they need to.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_totalWinTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.totalWinTimes = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index totalWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Each role counter setter changes only its own field; for example, setting seerWinTimes
	/// leaves seerFailTimes and the totals as they were.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_seerWinTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.seerWinTimes = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index seerWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Writes seerFailTimes; a non-number at slot 2 raises a Lua error before the field is touched.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_seerFailTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.seerFailTimes = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index seerFailTimes on a nil value");
		}
	}

	/// <summary>
	/// Writes wereWolfWinTimes after truncating the Lua number to int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_wereWolfWinTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.wereWolfWinTimes = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wereWolfWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Writes wereWolfFailTimes, the fail half of that role pair.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_wereWolfFailTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.wereWolfFailTimes = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wereWolfFailTimes on a nil value");
		}
	}

	/// <summary>
	/// Writes hunterWinTimes; a nil receiver fails at the assignment and reports the hunterWinTimes
	/// nil-value message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hunterWinTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.hunterWinTimes = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hunterWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Writes hunterFailTimes with the same checks as the other counters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hunterFailTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.hunterFailTimes = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hunterFailTimes on a nil value");
		}
	}

	/// <summary>
	/// Writes sorceressWinTimes after the numeric check on slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sorceressWinTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.sorceressWinTimes = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sorceressWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Writes sorceressFailTimes, the fail half of that role pair.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sorceressFailTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.sorceressFailTimes = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sorceressFailTimes on a nil value");
		}
	}

	/// <summary>
	/// Writes idiotWinTimes; negative values are accepted, so -1 is stored as -1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_idiotWinTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.idiotWinTimes = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index idiotWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Writes idiotFailTimes with the same truncation as the other integer setters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_idiotFailTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.idiotFailTimes = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index idiotFailTimes on a nil value");
		}
	}

	/// <summary>
	/// Writes civilianWinTimes after the numeric check on slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_civilianWinTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.civilianWinTimes = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index civilianWinTimes on a nil value");
		}
	}

	/// <summary>
	/// Writes civilianFailTimes, the last of the role counter setters.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_civilianFailTimes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.civilianFailTimes = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index civilianFailTimes on a nil value");
		}
	}

	/// <summary>
	/// Writes age as a truncated int, with no lower or upper bound enforced here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_age(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.age = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index age on a nil value");
		}
	}

	/// <summary>
	/// Stores a string into pictures after CheckString; like the other string setters, it leaves
	/// the field unchanged when the check fails.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pictures(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.pictures = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pictures on a nil value");
		}
	}

	/// <summary>
	/// Writes guildId, the last field registered by Register; a new field needs its own getter, its
	/// own setter and a RegVar line.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_guildId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			protocol.v2.RemotePlayerInfo obj = (protocol.v2.RemotePlayerInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.guildId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index guildId on a nil value");
		}
	}

}
