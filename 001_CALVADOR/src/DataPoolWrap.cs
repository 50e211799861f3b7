/*
 * Makes a DataPool object usable from Lua scripts through the ToLua binding library. Register
 * builds a Lua class table that binds each Lua-visible name to one of the static callbacks below,
 * so scripts can read and write DataPool properties and call its methods. Each callback receives
 * the raw Lua state and reads its receiver and arguments from fixed stack slots. It converts them
 * to C# types, forwards the work to the DataPool instance, pushes any result back, and returns how
 * many values it pushed. Each callback wraps its work in try/catch, so C# exceptions come back to
 * Lua as Lua errors, and the class keeps no state of its own.
 */
using System;
using LuaInterface;

/// <summary>
/// All members are static and there are no fields. The bindings exist in a given LuaState only
/// after Register has run on it.
/// </summary>
public class DataPoolWrap
{
	/// <summary>
	/// Every RegFunction, RegConstant and RegVar call adds an entry to the class table that
	/// BeginClass opened. For that reason they all sit between BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declaring System.Object as the base type links the DataPool class table to the
		// System.Object binding. Names that are not registered here are then looked up there.
		L.BeginClass(typeof(DataPool), typeof(System.Object));
		L.RegFunction("GetModePlayerCnt", GetModePlayerCnt);
		L.RegFunction("GetBoolVar", GetBoolVar);
		L.RegFunction("SetBoolVar", SetBoolVar);
		L.RegFunction("TryRemoveApplyFriend", TryRemoveApplyFriend);
		L.RegFunction("Clear", Clear);
		L.RegFunction("IsSelf", IsSelf);
		L.RegFunction("IsMyFriend", IsMyFriend);
		L.RegFunction("InitData", InitData);
		// New is bound to a private callback rather than to a DataPool member. Lua code creates an
		// instance with DataPool.New(), which accepts no arguments (see the count check in
		// _CreateDataPool).
		L.RegFunction("New", _CreateDataPool);
		// __tostring is a Lua metamethod. tostring(pool) or print(pool) therefore goes through
		// ToLua.op_ToString instead of printing a bare userdata.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The constants become Lua numbers. Lua compares numbers by value, so a platformSex of 1,
		// pushed as an integer by get_platformSex, compares equal to SEX_MALE.
		L.RegConstant("SEX_MALE", 1.0);
		L.RegConstant("SEX_FEMALE", 2.0);
		// Each RegVar pairs a getter with a setter. A Lua read such as pool.GameServerInfo calls
		// the getter with pool in stack slot 1. An assignment such as pool.GameServerInfo = x
		// calls the setter with pool in slot 1 and x in slot 2.
		L.RegVar("GameServerInfo", get_GameServerInfo, set_GameServerInfo);
		L.RegVar("PlatformType", get_PlatformType, set_PlatformType);
		L.RegVar("WXLoginOpenId", get_WXLoginOpenId, set_WXLoginOpenId);
		L.RegVar("QQLoginOpenId", get_QQLoginOpenId, set_QQLoginOpenId);
		L.RegVar("loginServerTime", get_loginServerTime, set_loginServerTime);
		L.RegVar("loginLocalTime", get_loginLocalTime, set_loginLocalTime);
		L.RegVar("isPlayerJustCreate", get_isPlayerJustCreate, set_isPlayerJustCreate);
		L.RegVar("applyFriendList", get_applyFriendList, set_applyFriendList);
		L.RegVar("friendList", get_friendList, set_friendList);
		L.RegVar("recieveInviteList", get_recieveInviteList, set_recieveInviteList);
		L.RegVar("rankItems", get_rankItems, set_rankItems);
		L.RegVar("Inform", get_Inform, set_Inform);
		L.RegVar("needClientMacros", get_needClientMacros, set_needClientMacros);
		L.RegVar("team", get_team, set_team);
		L.RegVar("platformHeadUrl", get_platformHeadUrl, set_platformHeadUrl);
		L.RegVar("platformNickName", get_platformNickName, set_platformNickName);
		L.RegVar("platformSex", get_platformSex, set_platformSex);
		L.RegVar("PlatLogOut", get_PlatLogOut, set_PlatLogOut);
		L.RegVar("myPhotos", get_myPhotos, set_myPhotos);
		L.RegVar("mIsMainRequestLottery", get_mIsMainRequestLottery, set_mIsMainRequestLottery);
		L.RegVar("quickRun", get_quickRun, set_quickRun);
		// Instance has no setter, so Lua can read it but has no callback for assigning it. Its
		// getter never reads the stack, which is why DataPool.Instance works when read directly
		// from the class table.
		L.RegVar("Instance", get_Instance, null);
		L.RegVar("localPlayer", get_localPlayer, set_localPlayer);
		// LocalUID is registered without a setter. Lua can read the value DataPool reports but
		// cannot write it through this binding.
		L.RegVar("LocalUID", get_LocalUID, null);
		L.RegVar("HeadCachPath", get_HeadCachPath, set_HeadCachPath);
		L.RegVar("RegisterName", get_RegisterName, set_RegisterName);
		L.RegVar("RegisterPW", get_RegisterPW, set_RegisterPW);
		L.RegVar("ChannelName", get_ChannelName, set_ChannelName);
		L.RegVar("isGuidance", get_isGuidance, set_isGuidance);
		L.RegVar("ApplePayTabID", get_ApplePayTabID, set_ApplePayTabID);
		L.RegVar("ApplePayOrderID", get_ApplePayOrderID, set_ApplePayOrderID);
		L.RegVar("Notice", get_Notice, set_Notice);
		L.RegVar("clientSetting", get_clientSetting, set_clientSetting);
		L.RegVar("Username", get_Username, set_Username);
		L.RegVar("Password", get_Password, set_Password);
		L.RegVar("gameUser", get_gameUser, set_gameUser);
		L.RegVar("Session", get_Session, set_Session);
		L.RegVar("IsTestUser", get_IsTestUser, set_IsTestUser);
		L.RegVar("ServerList", get_ServerList, set_ServerList);
		L.RegVar("LoaclVer", get_LoaclVer, set_LoaclVer);
		L.RegVar("isIosCheck", get_isIosCheck, set_isIosCheck);
		L.RegVar("heartBeatTime", get_heartBeatTime, set_heartBeatTime);
		L.RegVar("isPlayerLoginSuccess", get_isPlayerLoginSuccess, set_isPlayerLoginSuccess);
		L.RegVar("isLoginOK", get_isLoginOK, set_isLoginOK);
		L.RegVar("worldModeIsOk", get_worldModeIsOk, set_worldModeIsOk);
		L.RegVar("myItems", get_myItems, set_myItems);
		// ServerTimeUtc and the three variable dictionaries after it have no setter, so Lua cannot
		// replace these properties. The only registered method that writes a bool variable by key
		// is SetBoolVar.
		L.RegVar("ServerTimeUtc", get_ServerTimeUtc, null);
		L.RegVar("BoolVars", get_BoolVars, null);
		L.RegVar("IntVars", get_IntVars, null);
		L.RegVar("StrVars", get_StrVars, null);
		L.RegVar("SetProp", get_SetProp, set_SetProp);
		L.RegVar("LocalJob", get_LocalJob, set_LocalJob);
		L.RegVar("RoomSeq", get_RoomSeq, set_RoomSeq);
		L.RegVar("MyId", get_MyId, set_MyId);
		L.RegVar("DayNight", get_DayNight, set_DayNight);
		// EndClass finishes the DataPool class table. Any Reg call meant for DataPool has to come
		// before this line.
		L.EndClass();
	}

	/// <summary>
	/// Backs DataPool.New. The MonoPInvokeCallback attribute, used on every callback here, marks a
	/// static method as callable from native Lua code. Ahead-of-time builds such as IL2CPP need it
	/// to produce the native entry point.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateDataPool(IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values on this call's stack, which is the number of
			// arguments the Lua caller passed.
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument form is accepted. DataPool.New() passes nothing.
			// DataPool:New() would pass the class table as an argument, making count 1 and landing
			// in the error branch.
			if (count == 0)
			{
				DataPool obj = new DataPool();
				// The new DataPool is wrapped as userdata and left on the stack as the call's only
				// result.
				ToLua.PushObject(L, obj);
				// A callback's return value tells Lua how many results it pushed: 1 here and in
				// every getter, 0 in the setters and void methods.
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this text, and its value is returned as the
				// callback's result. The message names DataPool.New so the error points at the
				// constructor call.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: DataPool.New");
			}
		}
		catch (Exception e)
		{
			// Any exception, including one thrown inside the DataPool constructor, is turned into
			// a Lua error here. It therefore never unwinds as a managed exception through native
			// Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects a call of the form pool:GetModePlayerCnt(mode). The colon puts the instance in slot
	/// 1 and the mode in slot 2, and the count comes back as one Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetModePlayerCnt(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error unless exactly 2 values are on the stack. A dot
			// call that omits the instance, or a call with an extra argument, fails before
			// DataPool is touched.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject<DataPool> checks that slot 1 really holds a DataPool. A wrong receiver
			// becomes a Lua argument error instead of an invalid cast.
			DataPool obj = (DataPool)ToLua.CheckObject<DataPool>(L, 1);
			// The enum is checked with the overload that takes a runtime Type. That overload
			// returns object, so the explicit cast to CreateTeamType unboxes it.
			protocol.v2.CreateTeamType arg0 = (protocol.v2.CreateTeamType)ToLua.CheckObject(L, 2, typeof(protocol.v2.CreateTeamType));
			int o = obj.GetModePlayerCnt(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same two-slot shape as GetModePlayerCnt: the instance in slot 1, a string key in slot 2 read
	/// through CheckString, and one Lua boolean pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBoolVar(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataPool obj = (DataPool)ToLua.CheckObject<DataPool>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			bool o = obj.GetBoolVar(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes three stack values: the instance, the key and the flag. It pushes nothing, so
	/// pool:SetBoolVar(key, flag) yields no result in Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBoolVar(IntPtr L)
	{
		try
		{
			// The count must be exactly 3. pool:SetBoolVar(key) with the flag left out fails here
			// rather than reaching DataPool with a default value.
			ToLua.CheckArgsCount(L, 3);
			DataPool obj = (DataPool)ToLua.CheckObject<DataPool>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// luaL_checkboolean requires an actual Lua boolean. nil, or a number such as 0, is
			// rejected with an argument error instead of being read by Lua truthiness.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetBoolVar(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Slot 2 must hold a FriendData userdata, which CheckObject&lt;FriendData&gt; verifies.
	/// Whether and how an entry is removed is decided inside DataPool; this wrapper only validates
	/// the type and forwards the value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TryRemoveApplyFriend(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataPool obj = (DataPool)ToLua.CheckObject<DataPool>(L, 1);
			protocol.v2.FriendData arg0 = (protocol.v2.FriendData)ToLua.CheckObject<protocol.v2.FriendData>(L, 2);
			obj.TryRemoveApplyFriend(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Clear, like InitData, takes only the instance, so it has to be called as pool:Clear(). A dot
	/// call with no arguments fails the count check of 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataPool obj = (DataPool)ToLua.CheckObject<DataPool>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// IsSelf reads its id with luaL_checknumber, which returns a Lua number as a double, and then
	/// casts it to int before asking DataPool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsSelf(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataPool obj = (DataPool)ToLua.CheckObject<DataPool>(L, 1);
			// The cast truncates toward zero: a Lua value of 1001.7 becomes 1001 and -3.5 becomes
			// -3. A fractional argument is therefore compared as the whole-number id.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsSelf(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses the same number-to-int conversion as IsSelf. The truncated id is forwarded and the
	/// answer is pushed back as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsMyFriend(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataPool obj = (DataPool)ToLua.CheckObject<DataPool>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsMyFriend(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards with no arguments and returns no results. Any exception thrown while DataPool
	/// initialises surfaces in Lua as an error raised by this call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			DataPool obj = (DataPool)ToLua.CheckObject<DataPool>(L, 1);
			obj.InitData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Every instance property getter has the same shape: read the receiver from slot 1, cast it,
	/// read the property, push the value and return 1. A Lua read of pool.GameServerInfo arrives
	/// here with pool in slot 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GameServerInfo(IntPtr L)
	{
		// obj is declared outside the try block so the catch can pass it on. It stays null when
		// slot 1 held nil or the read failed.
		object obj = null;

		try
		{
			// ToObject does no type check, unlike the CheckObject calls in the method wrappers. A
			// nil receiver gives null, and the property read on the next lines then throws into
			// the catch.
			obj = ToLua.ToObject(L, 1);
			// If slot 1 holds an object of some other type, this cast throws InvalidCastException,
			// which the catch reports as a Lua error.
			DataPool self = (DataPool)obj;
			protocol.v2.ServerInfo ret = self.GameServerInfo;
			// PushObject wraps the ServerInfo according to its runtime type. Lua gets the
			// metatable for the actual class of the stored value.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The receiver and a nil-index message naming this property go to toluaL_exception
			// together, and it builds the Lua error for the failed access.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index GameServerInfo on a nil value");
		}
	}

	/// <summary>
	/// String properties are pushed with lua_pushstring, so Lua receives a native string rather
	/// than a userdata.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlatformType(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string ret = self.PlatformType;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index PlatformType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WXLoginOpenId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string ret = self.WXLoginOpenId;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index WXLoginOpenId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_QQLoginOpenId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string ret = self.QQLoginOpenId;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index QQLoginOpenId on a nil value");
		}
	}

	/// <summary>
	/// DateTime is a value type. It goes through ToLua.PushValue instead of PushObject, and its
	/// setter reads it back through StackTraits&lt;DateTime&gt;.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loginServerTime(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			DateTime ret = self.loginServerTime;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index loginServerTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loginLocalTime(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			DateTime ret = self.loginLocalTime;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index loginLocalTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isPlayerJustCreate(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			bool ret = self.isPlayerJustCreate;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isPlayerJustCreate on a nil value");
		}
	}

	/// <summary>
	/// Collections are pushed with PushSealed, which picks the Lua metatable from the declared
	/// generic type instead of looking up the runtime type. The List arrives in Lua as List
	/// userdata, not as a Lua table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_applyFriendList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			System.Collections.Generic.List<protocol.v2.FriendData> ret = self.applyFriendList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index applyFriendList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_friendList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			System.Collections.Generic.List<protocol.v2.FriendData> ret = self.friendList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index friendList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_recieveInviteList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			System.Collections.Generic.List<protocol.v2.FriendData> ret = self.recieveInviteList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index recieveInviteList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rankItems(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			// The nested dictionary, keyed by RankUINew.RankeType with a RankItem list per key, is
			// pushed as a single userdata through the same PushSealed path.
			System.Collections.Generic.Dictionary<RankUINew.RankeType, System.Collections.Generic.List<protocol.v2.RankItem>> ret = self.rankItems;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index rankItems on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Inform(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			System.Collections.Generic.Dictionary<int, int> ret = self.Inform;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Inform on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_needClientMacros(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			System.Collections.Generic.List<string> ret = self.needClientMacros;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index needClientMacros on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_team(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			Team ret = self.team;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index team on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_platformHeadUrl(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string ret = self.platformHeadUrl;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index platformHeadUrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_platformNickName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string ret = self.platformNickName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index platformNickName on a nil value");
		}
	}

	/// <summary>
	/// platformSex comes back as a Lua integer, which compares directly with the SEX_MALE and
	/// SEX_FEMALE constants registered in Register.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_platformSex(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			int ret = self.platformSex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index platformSex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PlatLogOut(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			bool ret = self.PlatLogOut;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index PlatLogOut on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_myPhotos(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			// SortedDictionary goes through PushObject, the runtime-type path. The List and
			// Dictionary properties use PushSealed instead.
			System.Collections.Generic.SortedDictionary<int, UserPhoto> ret = self.myPhotos;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index myPhotos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mIsMainRequestLottery(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			bool ret = self.mIsMainRequestLottery;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mIsMainRequestLottery on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_quickRun(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			bool ret = self.quickRun;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index quickRun on a nil value");
		}
	}

	/// <summary>
	/// Static property: no receiver is read from the stack. DataPool.Instance and pool.Instance
	/// therefore both arrive here with the same result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// The catch carries no nil-receiver message because there is no receiver. Only
			// failures from reading or pushing DataPool.Instance reach it.
			ToLua.PushObject(L, DataPool.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_localPlayer(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			protocol.v2.LocalPlayerInfo ret = self.localPlayer;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index localPlayer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LocalUID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			int ret = self.LocalUID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index LocalUID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HeadCachPath(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string ret = self.HeadCachPath;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index HeadCachPath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RegisterName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string ret = self.RegisterName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RegisterName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RegisterPW(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string ret = self.RegisterPW;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RegisterPW on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ChannelName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string ret = self.ChannelName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ChannelName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isGuidance(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			bool ret = self.isGuidance;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isGuidance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ApplePayTabID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string ret = self.ApplePayTabID;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ApplePayTabID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ApplePayOrderID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string ret = self.ApplePayOrderID;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ApplePayOrderID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Notice(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			protocol.v2.AnnouncementAnswer ret = self.Notice;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Notice on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_clientSetting(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			SimpleJSON.JSONNode ret = self.clientSetting;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index clientSetting on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Username(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string ret = self.Username;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Username on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Password(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string ret = self.Password;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Password on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gameUser(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string ret = self.gameUser;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index gameUser on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Session(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string ret = self.Session;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Session on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsTestUser(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			bool ret = self.IsTestUser;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsTestUser on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ServerList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			System.Collections.Generic.List<protocol.v2.ServerInfo> ret = self.ServerList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ServerList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LoaclVer(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string ret = self.LoaclVer;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index LoaclVer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isIosCheck(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			bool ret = self.isIosCheck;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isIosCheck on a nil value");
		}
	}

	/// <summary>
	/// The float is widened to a Lua number, which is exact. A stored 0.1f therefore reads back in
	/// Lua as 0.100000001490116, the float's true value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heartBeatTime(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			float ret = self.heartBeatTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heartBeatTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isPlayerLoginSuccess(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			bool ret = self.isPlayerLoginSuccess;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isPlayerLoginSuccess on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isLoginOK(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			bool ret = self.isLoginOK;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isLoginOK on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_worldModeIsOk(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			bool ret = self.worldModeIsOk;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index worldModeIsOk on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_myItems(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			System.Collections.Generic.List<Item> ret = self.myItems;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index myItems on a nil value");
		}
	}

	/// <summary>
	/// There is no matching setter for ServerTimeUtc. Like loginServerTime, it is pushed through
	/// the value-type path.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ServerTimeUtc(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			DateTime ret = self.ServerTimeUtc;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ServerTimeUtc on a nil value");
		}
	}

	/// <summary>
	/// BoolVars exposes the whole Dictionary&lt;string, bool&gt; as one userdata. GetBoolVar is the
	/// method route for reading a single entry by key.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BoolVars(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			System.Collections.Generic.Dictionary<string, bool> ret = self.BoolVars;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BoolVars on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IntVars(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			System.Collections.Generic.Dictionary<string, int> ret = self.IntVars;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index IntVars on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StrVars(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			System.Collections.Generic.Dictionary<string, string> ret = self.StrVars;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index StrVars on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SetProp(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			System.Collections.Generic.List<Prop_data> ret = self.SetProp;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index SetProp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LocalJob(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			int ret = self.LocalJob;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index LocalJob on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RoomSeq(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string ret = self.RoomSeq;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RoomSeq on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MyId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			int ret = self.MyId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index MyId on a nil value");
		}
	}

	/// <summary>
	/// DayNight reaches Lua as an integer. Its setter at the end of the class truncates a
	/// fractional Lua number before storing it, so reads always give whole numbers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DayNight(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			int ret = self.DayNight;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DayNight on a nil value");
		}
	}

	/// <summary>
	/// Setters mirror the getters: receiver from slot 1 through ToObject, the new value from slot 2
	/// through a type-checking call, then the assignment. pool.GameServerInfo = info arrives here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GameServerInfo(IntPtr L)
	{
		object obj = null;

		try
		{
			// As in the getters, a nil receiver leaves obj and self null. The assignment then
			// throws into the catch below.
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			// CheckObject<ServerInfo> rejects a value of another type with a Lua argument error
			// before any assignment. A failed assignment leaves the previous value in place.
			protocol.v2.ServerInfo arg0 = (protocol.v2.ServerInfo)ToLua.CheckObject<protocol.v2.ServerInfo>(L, 2);
			self.GameServerInfo = arg0;
			// Assignments leave nothing on the stack for Lua, hence 0 results.
			return 0;
		}
		catch (Exception e)
		{
			// The text matches the getter's. Both accessors report a nil receiver with the same
			// message for this property name.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index GameServerInfo on a nil value");
		}
	}

	/// <summary>
	/// String setters read slot 2 through CheckString. Because the read comes before the
	/// assignment, a failed read leaves the stored string unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlatformType(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.PlatformType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index PlatformType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_WXLoginOpenId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.WXLoginOpenId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index WXLoginOpenId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_QQLoginOpenId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.QQLoginOpenId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index QQLoginOpenId on a nil value");
		}
	}

	/// <summary>
	/// StackTraits&lt;DateTime&gt;.Check is the reading counterpart of the PushValue call in the
	/// getter. It takes the DateTime back out of slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loginServerTime(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			System.DateTime arg0 = StackTraits<System.DateTime>.Check(L, 2);
			self.loginServerTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index loginServerTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loginLocalTime(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			System.DateTime arg0 = StackTraits<System.DateTime>.Check(L, 2);
			self.loginLocalTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index loginLocalTime on a nil value");
		}
	}

	/// <summary>
	/// Boolean setters use luaL_checkboolean, so pool.isPlayerJustCreate = nil raises an error
	/// instead of storing false.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isPlayerJustCreate(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.isPlayerJustCreate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isPlayerJustCreate on a nil value");
		}
	}

	/// <summary>
	/// List and Dictionary setters check slot 2 against the exact closed generic type, here
	/// List&lt;FriendData&gt;, passed as a runtime Type. The cast afterwards restores the static
	/// type.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_applyFriendList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			System.Collections.Generic.List<protocol.v2.FriendData> arg0 = (System.Collections.Generic.List<protocol.v2.FriendData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<protocol.v2.FriendData>));
			self.applyFriendList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index applyFriendList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_friendList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			System.Collections.Generic.List<protocol.v2.FriendData> arg0 = (System.Collections.Generic.List<protocol.v2.FriendData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<protocol.v2.FriendData>));
			self.friendList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index friendList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_recieveInviteList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			System.Collections.Generic.List<protocol.v2.FriendData> arg0 = (System.Collections.Generic.List<protocol.v2.FriendData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<protocol.v2.FriendData>));
			self.recieveInviteList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index recieveInviteList on a nil value");
		}
	}

	/// <summary>
	/// CheckObject must accept the full nested Dictionary type before the property is replaced. The
	/// cast afterwards is needed because that overload returns object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rankItems(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			System.Collections.Generic.Dictionary<RankUINew.RankeType, System.Collections.Generic.List<protocol.v2.RankItem>> arg0 = (System.Collections.Generic.Dictionary<RankUINew.RankeType, System.Collections.Generic.List<protocol.v2.RankItem>>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<RankUINew.RankeType, System.Collections.Generic.List<protocol.v2.RankItem>>));
			self.rankItems = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index rankItems on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Inform(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			System.Collections.Generic.Dictionary<int, int> arg0 = (System.Collections.Generic.Dictionary<int, int>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, int>));
			self.Inform = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Inform on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_needClientMacros(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<string>));
			self.needClientMacros = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index needClientMacros on a nil value");
		}
	}

	/// <summary>
	/// team uses the generic CheckObject&lt;Team&gt;, the reading counterpart of the PushObject
	/// call in get_team.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_team(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			Team arg0 = (Team)ToLua.CheckObject<Team>(L, 2);
			self.team = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index team on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_platformHeadUrl(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.platformHeadUrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index platformHeadUrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_platformNickName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.platformNickName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index platformNickName on a nil value");
		}
	}

	/// <summary>
	/// The Lua number is truncated to int before it is stored. A value of 2.9 becomes 2, which then
	/// equals SEX_FEMALE when read back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_platformSex(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			self.platformSex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index platformSex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PlatLogOut(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.PlatLogOut = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index PlatLogOut on a nil value");
		}
	}

	/// <summary>
	/// Unlike the List and Dictionary setters, SortedDictionary is checked through the generic
	/// CheckObject overload. The cast to SortedDictionary&lt;int, UserPhoto&gt; still follows.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_myPhotos(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			System.Collections.Generic.SortedDictionary<int, UserPhoto> arg0 = (System.Collections.Generic.SortedDictionary<int, UserPhoto>)ToLua.CheckObject<System.Collections.Generic.SortedDictionary<int, UserPhoto>>(L, 2);
			self.myPhotos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index myPhotos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mIsMainRequestLottery(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.mIsMainRequestLottery = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index mIsMainRequestLottery on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_quickRun(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.quickRun = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index quickRun on a nil value");
		}
	}

	/// <summary>
	/// Slot 2 must already hold a LocalPlayerInfo userdata. The type check runs before localPlayer
	/// is replaced.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_localPlayer(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			protocol.v2.LocalPlayerInfo arg0 = (protocol.v2.LocalPlayerInfo)ToLua.CheckObject<protocol.v2.LocalPlayerInfo>(L, 2);
			self.localPlayer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index localPlayer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HeadCachPath(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.HeadCachPath = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index HeadCachPath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RegisterName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.RegisterName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RegisterName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RegisterPW(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.RegisterPW = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RegisterPW on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ChannelName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.ChannelName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ChannelName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isGuidance(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.isGuidance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isGuidance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ApplePayTabID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.ApplePayTabID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ApplePayTabID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ApplePayOrderID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.ApplePayOrderID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ApplePayOrderID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Notice(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			protocol.v2.AnnouncementAnswer arg0 = (protocol.v2.AnnouncementAnswer)ToLua.CheckObject<protocol.v2.AnnouncementAnswer>(L, 2);
			self.Notice = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Notice on a nil value");
		}
	}

	/// <summary>
	/// Slot 2 must hold a SimpleJSON.JSONNode object on the Lua side, which
	/// CheckObject&lt;JSONNode&gt; verifies before clientSetting is replaced.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_clientSetting(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			SimpleJSON.JSONNode arg0 = (SimpleJSON.JSONNode)ToLua.CheckObject<SimpleJSON.JSONNode>(L, 2);
			self.clientSetting = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index clientSetting on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Username(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.Username = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Username on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Password(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.Password = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Password on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gameUser(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.gameUser = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index gameUser on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Session(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.Session = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Session on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsTestUser(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.IsTestUser = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsTestUser on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ServerList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			System.Collections.Generic.List<protocol.v2.ServerInfo> arg0 = (System.Collections.Generic.List<protocol.v2.ServerInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<protocol.v2.ServerInfo>));
			self.ServerList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ServerList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LoaclVer(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			string arg0 = ToLua.CheckString(L, 2);
			self.LoaclVer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index LoaclVer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isIosCheck(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.isIosCheck = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isIosCheck on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heartBeatTime(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			// luaL_checknumber returns a double, and the cast to float rounds it to the nearest
			// float. A Lua 0.1 is stored as 0.1f and reads back through the getter as
			// 0.100000001490116.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			self.heartBeatTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index heartBeatTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isPlayerLoginSuccess(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.isPlayerLoginSuccess = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isPlayerLoginSuccess on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isLoginOK(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.isLoginOK = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index isLoginOK on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_worldModeIsOk(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			self.worldModeIsOk = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index worldModeIsOk on a nil value");
		}
	}

	/// <summary>
	/// Replaces the whole List&lt;Item&gt; reference held by DataPool with the List userdata from
	/// slot 2, after the exact-type check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_myItems(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			System.Collections.Generic.List<Item> arg0 = (System.Collections.Generic.List<Item>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Item>));
			self.myItems = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index myItems on a nil value");
		}
	}

	/// <summary>
	/// Slot 2 has to be a List&lt;Prop_data&gt; userdata. The whole list reference on DataPool is
	/// replaced by it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SetProp(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			System.Collections.Generic.List<Prop_data> arg0 = (System.Collections.Generic.List<Prop_data>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Prop_data>));
			self.SetProp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index SetProp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LocalJob(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			// Same truncation as the other int setters: 4.8 is stored as 4 and -0.5 as 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			self.LocalJob = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index LocalJob on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RoomSeq(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			// RoomSeq is a string on the C# side. A Lua value in slot 2 goes through CheckString
			// before it is assigned.
			string arg0 = ToLua.CheckString(L, 2);
			self.RoomSeq = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RoomSeq on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MyId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			// MyId is stored as a truncated int, so an id passed as 77.0 or 77.9 is stored as 77.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			self.MyId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index MyId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DayNight(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataPool self = (DataPool)obj;
			// Last setter. Like the others, it truncates the number to int, returns 0 results, and
			// routes any failure, including a nil receiver, to the catch.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			self.DayNight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DayNight on a nil value");
		}
	}
}
