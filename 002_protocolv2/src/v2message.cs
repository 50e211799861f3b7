/*
 * Defines the enumerations shared by a protobuf-net message protocol. They cover result and error
 * codes, chat channel and content kinds, ranking and guild options, and package change kinds, plus
 * side, action and end-reason codes for several two-player games. Each enum has a ProtoContract
 * attribute, and each member has a ProtoEnum attribute whose Value fixes the number written to the
 * stream, so peers match members by number rather than by C# name. Every enum starts at 1 and none
 * defines 0.
 */
using ProtoBuf;

namespace protocol.v2
{
	/// <summary>
	/// Numbering starts at 1, so a RegisterError field left at default(RegisterError) holds 0,
	/// which is neither OK nor either error.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name=@"RegisterError")]
	public enum RegisterError
	{
		[global::ProtoBuf.ProtoEnum(Name=@"OK", Value=1)]
		OK = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"WRONGFUL", Value=2)]
		WRONGFUL = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"HAS_ACCOUNT", Value=3)]
		HAS_ACCOUNT = 3
	}

  /// <summary>
  /// Only two outcomes exist; any other number received still casts to this type but equals neither
  /// member.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"LotteryDrawAnswerErrorCode")]
	public enum LotteryDrawAnswerErrorCode
	{
		[global::ProtoBuf.ProtoEnum(Name=@"OK", Value=1)]
		OK = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"ERROR_GOLD_NOT_ENOUGH", Value=2)]
		ERROR_GOLD_NOT_ENOUGH = 2
	}

  /// <summary>
  /// Each Value matches its C# value, so (int)CreateTeamType.ARENA_TWELVE is 3 in memory and 3 as
  /// the varint on the wire.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"CreateTeamType")]
	public enum CreateTeamType
	{			
		[global::ProtoBuf.ProtoEnum(Name=@"NORMAL_SIX", Value=1)]
		NORMAL_SIX = 1,			
		[global::ProtoBuf.ProtoEnum(Name=@"NORMAL_NINE", Value=2)]
		NORMAL_NINE = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"ARENA_TWELVE", Value=3)]
		ARENA_TWELVE = 3
	}

  /// <summary>
  /// The trailing comma after DAY_TOTAL is legal C# and adds no member, so the range stays 1 to 4.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TopRankDayType")]
	public enum TopRankDayType
	{			
		[global::ProtoBuf.ProtoEnum(Name=@"DAY_TODAY", Value=1)]
		DAY_TODAY = 1,			
		[global::ProtoBuf.ProtoEnum(Name=@"DAY_YESTERDAY", Value=2)]
		DAY_YESTERDAY = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"DAY_LAST_5_DAY", Value=3)]
		DAY_LAST_5_DAY = 3,						
		[global::ProtoBuf.ProtoEnum(Name=@"DAY_TOTAL", Value=4)]
		DAY_TOTAL = 4,
	}

  /// <summary>
  /// RANK_GUILD shares the number 4 with TopRankDayType.DAY_TOTAL, so a 4 read as the wrong one of
  /// these two types names a different member.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"TopRankMainType")]
	public enum TopRankMainType
	{			
		[global::ProtoBuf.ProtoEnum(Name=@"RANK_LEVEL", Value=1)]
		RANK_LEVEL = 1,			
		[global::ProtoBuf.ProtoEnum(Name=@"RANK_CHARMS", Value=2)]
		RANK_CHARMS = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"RANK_TYRANT", Value=3)]
		RANK_TYRANT = 3,						
		[global::ProtoBuf.ProtoEnum(Name=@"RANK_GUILD", Value=4)]
		RANK_GUILD = 4,
	}

  /// <summary>
  /// Roles are numbered 1 to 4 in declaration order, so a comparison such as role &lt; ELITE is
  /// true only for PRESIDENT and VICE_PRESIDENT.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GameGuildMemberType")]
	public enum GameGuildMemberType
	{			
		[global::ProtoBuf.ProtoEnum(Name=@"PRESIDENT", Value=1)]
		PRESIDENT = 1,			
		[global::ProtoBuf.ProtoEnum(Name=@"VICE_PRESIDENT", Value=2)]
		VICE_PRESIDENT = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"ELITE", Value=3)]
		ELITE = 3,						
		[global::ProtoBuf.ProtoEnum(Name=@"NORMAL", Value=4)]
		NORMAL = 4,
	}

  	/// <summary>
  	/// Members are plain numbers, not flags: I_LIKE_HER | SHE_LIKE_ME happens to equal 3, which is
  	/// FRIEND, but NO_THING is 4, so bitwise tests on this type carry no defined meaning.
  	/// </summary>
  	[global::ProtoBuf.ProtoContract(Name=@"LikeRelationShip")]
	public enum LikeRelationShip
	{			
		[global::ProtoBuf.ProtoEnum(Name=@"I_LIKE_HER", Value=1)]
		I_LIKE_HER = 1,			
		[global::ProtoBuf.ProtoEnum(Name=@"SHE_LIKE_ME", Value=2)]
		SHE_LIKE_ME = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"FRIEND", Value=3)]
		FRIEND = 3,						
		[global::ProtoBuf.ProtoEnum(Name=@"NO_THING", Value=4)]
		NO_THING = 4,
	}

    /// <summary>
    /// Channels are numbered 1 to 7, and TEMP_SINGLE takes 7; a new channel needs an unused number,
    /// because reusing one would make peers built against these values read it as the old channel.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"MsgChannelType")]
	public enum MsgChannelType
	{			
		[global::ProtoBuf.ProtoEnum(Name=@"SYSTEM", Value=1)]
		SYSTEM = 1,			
		[global::ProtoBuf.ProtoEnum(Name=@"GUILD", Value=2)]
		GUILD = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"SINGLE", Value=3)]
		SINGLE = 3,						
		[global::ProtoBuf.ProtoEnum(Name=@"ROOM", Value=4)]
		ROOM = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"WOLRD", Value=5)]
		WOLRD = 5,
		[global::ProtoBuf.ProtoEnum(Name=@"DAN_MU", Value=6)]
		DAN_MU = 6,
    /// <summary>
    /// DAN_MU (6) and TEMP_SINGLE (7) each fit in one varint byte after the field key, as does
    /// every value in this file.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"TEMP_SINGLE", Value=7)]
    TEMP_SINGLE = 7,
    
	}

  /// <summary>
  /// Content kinds are numbered 1 to 3, and only these numbers, not the member names, travel on the
  /// wire.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"MsgDataType")]
	public enum MsgDataType
	{			
		[global::ProtoBuf.ProtoEnum(Name=@"TEXT", Value=1)]
		TEXT = 1,			
		[global::ProtoBuf.ProtoEnum(Name=@"IMG", Value=2)]
		IMG = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"VOICE", Value=3)]
		VOICE = 3
	}
  /// <summary>
  /// Every member is nonzero, so a success check has to compare against SUCCESS (1) rather than
  /// test for a nonzero value.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"SendResult")]
	public enum SendResult
	{			
		[global::ProtoBuf.ProtoEnum(Name=@"SUCCESS", Value=1)]
		SUCCESS = 1,			
		[global::ProtoBuf.ProtoEnum(Name=@"DIAMOND_NOT_ENOUGH", Value=2)]
		DIAMOND_NOT_ENOUGH = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"GIFT_NON_EXISTENT", Value=3)]
		GIFT_NON_EXISTENT = 3,						
		[global::ProtoBuf.ProtoEnum(Name=@"INVALID_QUANTITY", Value=4)]
		INVALID_QUANTITY = 4
	}
  [global::ProtoBuf.ProtoContract(Name=@"PackageChangeReason")]
	public enum PackageChangeReason
	{			
		[global::ProtoBuf.ProtoEnum(Name=@"SHOP_BUY", Value=1)]
		SHOP_BUY = 1,			
		[global::ProtoBuf.ProtoEnum(Name=@"LOTTERY_GET", Value=2)]
		LOTTERY_GET = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"DAILY", Value=3)]
		DAILY = 3
	}
  /// <summary>
  /// ADD here and StartGameCdType.ADD both equal 1 but are separate types, so assigning one to the
  /// other needs an explicit cast.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"PackageChangeType")]
	public enum PackageChangeType
	{			
		[global::ProtoBuf.ProtoEnum(Name=@"ADD", Value=1)]
		ADD = 1,			
		[global::ProtoBuf.ProtoEnum(Name=@"NUM_CHANGE", Value=2)]
		NUM_CHANGE = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"REMOVE", Value=3)]
		REMOVE = 3,
    /// <summary>
    /// INIT continues the numbering at 4 after REMOVE, so existing numbers keep their meaning.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"INIT", Value=4)]
		INIT = 4
	}
  /// <summary>
  /// These members use lower-case names that the ProtoEnum Name strings repeat exactly, and
  /// error_ok (1) is the only member not named as an error.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"ExchangeErrorCode")]
	public enum ExchangeErrorCode
	{			
		[global::ProtoBuf.ProtoEnum(Name=@"error_ok", Value=1)]
		error_ok = 1,			
		[global::ProtoBuf.ProtoEnum(Name=@"error_lose_efficacy", Value=2)]
		error_lose_efficacy = 2,
    [global::ProtoBuf.ProtoEnum(Name=@"error_used", Value=3)]
		error_used = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"error_not_find", Value=4)]
		error_not_find = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"error_same_batch_used", Value=5)]
		error_same_batch_used = 5
	}
  [global::ProtoBuf.ProtoContract(Name=@"StartGameCdType")]
	public enum StartGameCdType
	{			
		[global::ProtoBuf.ProtoEnum(Name=@"ADD", Value=1)]
		ADD = 1,			
		[global::ProtoBuf.ProtoEnum(Name=@"CANCEL", Value=2)]
		CANCEL = 2
	}
  /// <summary>
  /// The seven guild operations are numbered 1 to 7 in declaration order; REPLACE_PRESIDENT is 7,
  /// the highest.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"GameGuildManagerType")]
	public enum GameGuildManagerType
	{			
		[global::ProtoBuf.ProtoEnum(Name=@"AGREE_JOIN", Value=1)]
		AGREE_JOIN = 1,			
		[global::ProtoBuf.ProtoEnum(Name=@"DIS_AGREE_JOIN", Value=2)]
		DIS_AGREE_JOIN = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"TICK_MEMBER", Value=3)]
		TICK_MEMBER = 3,
		[global::ProtoBuf.ProtoEnum(Name=@"CHANGE_MEMBER_TYPE", Value=4)]
		CHANGE_MEMBER_TYPE = 4,
		[global::ProtoBuf.ProtoEnum(Name=@"DISBANDMENT", Value=5)]
		DISBANDMENT = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"QUIT", Value=6)]
		QUIT = 6,
    [global::ProtoBuf.ProtoEnum(Name=@"REPLACE_PRESIDENT", Value=7)]
		REPLACE_PRESIDENT = 7
	}
  /// <summary>
  /// ROOM is 1 here but 4 in MsgChannelType, so sharing a member name across enums does not mean
  /// sharing a number.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"HorseRaceLampShowType")]
	public enum HorseRaceLampShowType
	{			
		[global::ProtoBuf.ProtoEnum(Name=@"ROOM", Value=1)]
		ROOM = 1,			
		[global::ProtoBuf.ProtoEnum(Name=@"HALL", Value=2)]
		HALL = 2
	}
  /// <summary>
  /// The six reasons have only ordinal names, and the trailing comma after reason_6 adds no seventh
  /// member.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"InformReason")]
	public enum InformReason
	{			
		[global::ProtoBuf.ProtoEnum(Name=@"reason_1", Value=1)]
		reason_1 = 1,			
		[global::ProtoBuf.ProtoEnum(Name=@"reason_2", Value=2)]
		reason_2 = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"reason_3", Value=3)]
		reason_3 = 3,
    [global::ProtoBuf.ProtoEnum(Name=@"reason_4", Value=4)]
		reason_4 = 4,
    [global::ProtoBuf.ProtoEnum(Name=@"reason_5", Value=5)]
		reason_5 = 5,
    [global::ProtoBuf.ProtoEnum(Name=@"reason_6", Value=6)]
		reason_6 = 6,
	}

  /// <summary>
  /// VsSideType, LianliankanSideType and WuziqiSideType all map RED to 1 and BLUE to 2, so an
  /// explicit cast between them keeps the side; for example, (WuziqiSideType)VsSideType.BLUE is
  /// WuziqiSideType.BLUE.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"VsSideType")]
  public enum VsSideType{
   [global::ProtoBuf.ProtoEnum(Name=@"RED", Value=1)]
	RED = 1,

  [global::ProtoBuf.ProtoEnum(Name=@"BLUE", Value=2)]
	BLUE = 2
  }

  /// <summary>
  /// There are six end reasons numbered 1 to 6; DRAW is 5 here, while WuziqiPlayerExecType.DRAW is
  /// 4, so end reasons and player actions cannot be converted into each other by number.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"VsEndGameReasonType")]
  public enum VsEndGameReasonType{
   [global::ProtoBuf.ProtoEnum(Name=@"NORMAL", Value=1)]
	  NORMAL = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_GIVE_UP", Value=2)]
	  PLAYER_GIVE_UP = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"PLAYER_EXIST", Value=3)]
	  PLAYER_EXIST = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"DEAD_LOCK", Value=4)]
	  DEAD_LOCK = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"DRAW", Value=5)]
	  DRAW = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"ENEMY_ACTION_OVER_CD", Value=6)]
	  ENEMY_ACTION_OVER_CD = 6
  }

  /// <summary>
  /// Request and agree actions come in pairs with the request first: VS_DRAW_REQ 1 then
  /// VS_DRAW_AGREE 2, and VS_BACK_REQ 3 then VS_BACK_AGREE 4.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"VsGamePlayerExecType")]
  public enum VsGamePlayerExecType{
    [global::ProtoBuf.ProtoEnum(Name=@"VS_DRAW_REQ", Value=1)]
	VS_DRAW_REQ = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"VS_DRAW_AGREE", Value=2)]
	VS_DRAW_AGREE = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"VS_BACK_REQ", Value=3)]
	VS_BACK_REQ = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"VS_BACK_AGREE", Value=4)]
	VS_BACK_AGREE = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"VS_EXIT", Value=5)]
	VS_EXIT = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"VS_GIVE_UP", Value=6)]
	VS_GIVE_UP = 6
 
  }

  /// <summary>
  /// T1 to T8 map to 1 to 8, so (LianliankanCardType)k names a member only for k from 1 to 8; a
  /// value such as 9 still casts, but Enum.IsDefined returns false for it.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"LianliankanCardType")]
  public enum LianliankanCardType{
    [global::ProtoBuf.ProtoEnum(Name=@"T1", Value=1)]
	T1 = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"T2", Value=2)]
	T2 = 2,

    [global::ProtoBuf.ProtoEnum(Name=@"T3", Value=3)]
	T3 = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"T4", Value=4)]
	T4 = 4,

    [global::ProtoBuf.ProtoEnum(Name=@"T5", Value=5)]
	T5 = 5,

    [global::ProtoBuf.ProtoEnum(Name=@"T6", Value=6)]
	T6 = 6,

    [global::ProtoBuf.ProtoEnum(Name=@"T7", Value=7)]
	T7 = 7,

    [global::ProtoBuf.ProtoEnum(Name=@"T8", Value=8)]
	T8 = 8
  }

  /// <summary>
  /// LINK is 1, EXIT 2 and GIVE_UP 3, the same numbers as PUT, EXIT and GIVE_UP in
  /// WuziqiPlayerExecType, though the two types are distinct.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"LianliankanPlayerExecType")]
  public enum LianliankanPlayerExecType{
    [global::ProtoBuf.ProtoEnum(Name=@"LINK", Value=1)]
	LINK = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"EXIT", Value=2)]
	EXIT = 2,
   
    [global::ProtoBuf.ProtoEnum(Name=@"GIVE_UP", Value=3)]
	GIVE_UP = 3
   
  }

  [global::ProtoBuf.ProtoContract(Name=@"LianliankanSideType")]
  public enum LianliankanSideType{
    [global::ProtoBuf.ProtoEnum(Name=@"RED", Value=1)]
	RED = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"BLUE", Value=2)]
	BLUE = 2
   
  }

  [global::ProtoBuf.ProtoContract(Name=@"WuziqiSideType")]
  public enum WuziqiSideType{
    [global::ProtoBuf.ProtoEnum(Name=@"RED", Value=1)]
	RED = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"BLUE", Value=2)]
	BLUE = 2
   
  }

  /// <summary>
  /// This set repeats the Lianliankan layout for actions 1 to 3 and adds DRAW at 4, which has no
  /// counterpart in LianliankanPlayerExecType.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name=@"WuziqiPlayerExecType")]
  public enum WuziqiPlayerExecType{
    [global::ProtoBuf.ProtoEnum(Name=@"PUT", Value=1)]
	PUT = 1,

    [global::ProtoBuf.ProtoEnum(Name=@"EXIT", Value=2)]
	EXIT = 2,
    
    [global::ProtoBuf.ProtoEnum(Name=@"GIVE_UP", Value=3)]
	GIVE_UP = 3,

    [global::ProtoBuf.ProtoEnum(Name=@"DRAW", Value=4)]
	DRAW = 4
   
  }
}
