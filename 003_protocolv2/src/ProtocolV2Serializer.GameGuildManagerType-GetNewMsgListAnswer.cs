using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace protocol.v2
{
	public sealed partial class ProtocolV2Serializer : TypeModel
	{
		/// <summary>
		/// The argument a only selects this overload. The caller has already consumed the field
		/// header, and this reads the bare varint.
		/// </summary>
		private static GameGuildManagerType Read(GameGuildManagerType a, ProtoReader b)
		{
			GameGuildManagerType result = default(GameGuildManagerType);
			int num = b.ReadInt32();
			// Wire values 1–7 map to the enum. A 0 or anything above 7 is rejected by
			// ThrowEnumException, which throws, so the default held in result is never returned.
			if (num == 1)
			{
				result = GameGuildManagerType.AGREE_JOIN;
			}
			else if (num == 2)
			{
				result = GameGuildManagerType.DIS_AGREE_JOIN;
			}
			else if (num == 3)
			{
				result = GameGuildManagerType.TICK_MEMBER;
			}
			else if (num == 4)
			{
				result = GameGuildManagerType.CHANGE_MEMBER_TYPE;
			}
			else if (num == 5)
			{
				result = GameGuildManagerType.DISBANDMENT;
			}
			else if (num == 6)
			{
				result = GameGuildManagerType.QUIT;
			}
			else if (num == 7)
			{
				result = GameGuildManagerType.REPLACE_PRESIDENT;
			}
			else
			{
				b.ThrowEnumException(typeof(GameGuildManagerType), num);
			}
			return result;
		}

		private static void Write(GameGuildMember a, ProtoWriter b)
		{
			// Only the exact type is accepted. A subclass would be written without its own extra
			// members, so it is rejected instead.
			if (a.GetType() != typeof(GameGuildMember))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GameGuildMember), a.GetType());
			}
			SynopsisPlayerInfo playerInfo = a.playerInfo;
			if (playerInfo != null)
			{
				// The field is omitted when null, and the reader then leaves playerInfo as it was.
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(playerInfo, b);
				Write(playerInfo, b);
				ProtoWriter.EndSubItem(token, b);
			}
			GameGuildMemberType memberType = a.memberType;
			// memberType is always written, even when never set. GMT_VICE_PRESIDENT goes out as 3,
			// for example, and any value outside the four mapped members throws.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			GameGuildMemberType gameGuildMemberType = memberType;
			if (gameGuildMemberType == GameGuildMemberType.PRESIDENT)
			{
				ProtoWriter.WriteInt32(1, b);
			}
			else if (gameGuildMemberType == GameGuildMemberType.VICE_PRESIDENT)
			{
				ProtoWriter.WriteInt32(2, b);
			}
			else if (gameGuildMemberType == GameGuildMemberType.ELITE)
			{
				ProtoWriter.WriteInt32(3, b);
			}
			else if (gameGuildMemberType == GameGuildMemberType.NORMAL)
			{
				ProtoWriter.WriteInt32(4, b);
			}
			else
			{
				ProtoWriter.ThrowEnumException(b, memberType);
			}
			int num = a.activity;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(num, b);
			long num2 = a.lastLogin;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt64(num2, b);
			int num3 = a.dayAct;
			// dayAct is skipped when 0, so a reader sees no field 5 and keeps whatever a new
			// instance holds. activity and lastLogin above are written even when 0.
			if (num3 != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
				ProtoWriter.WriteInt32(num3, b);
			}
			// Unknown fields captured on read are written back after the known ones, so they
			// survive a read/write pass.
			ProtoWriter.AppendExtensionData(a, b);
		}

		private static GameGuildMember Read(GameGuildMember a, ProtoReader b)
		{
			GameGuildMemberType result = default(GameGuildMemberType);
			int num;
			// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the
			// loop.
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					// The instance is created only when the first field arrives and is registered
					// with the reader through NoteObject before its fields are filled in.
					if (a == null)
					{
						GameGuildMember gameGuildMember = new GameGuildMember();
						ProtoReader.NoteObject(gameGuildMember, b);
						a = gameGuildMember;
					}
					SynopsisPlayerInfo simpleInfo = a.playerInfo;
					SubItemToken token = ProtoReader.StartSubItem(b);
					// The existing playerInfo is passed in, so a repeated field-1 record merges
					// into the same object instead of replacing it. A null result leaves the
					// current value in place.
					SynopsisPlayerInfo simpleInfo2 = ProtocolV2Serializer.Read(simpleInfo, b);
					ProtoReader.EndSubItem(token, b);
					SynopsisPlayerInfo simpleInfo3 = simpleInfo2;
					if (simpleInfo3 != null)
					{
						a.playerInfo = simpleInfo3;
					}
				}
				else if (num == 2)
				{
					if (a == null)
					{
						GameGuildMember gameGuildMember2 = new GameGuildMember();
						ProtoReader.NoteObject(gameGuildMember2, b);
						a = gameGuildMember2;
					}
					int num2 = b.ReadInt32();
					GameGuildMemberType memberType;
					if (num2 == 1)
					{
						memberType = GameGuildMemberType.PRESIDENT;
					}
					else if (num2 == 2)
					{
						memberType = GameGuildMemberType.VICE_PRESIDENT;
					}
					else if (num2 == 3)
					{
						memberType = GameGuildMemberType.ELITE;
					}
					else if (num2 == 4)
					{
						memberType = GameGuildMemberType.NORMAL;
					}
					else
					{
						b.ThrowEnumException(typeof(GameGuildMemberType), num2);
						// ThrowEnumException throws, so this assignment only keeps memberType
						// definitely assigned. No value outside 1–4 ever reaches the setter below.
						memberType = result;
					}
					result = memberType;
					a.memberType = result;
				}
				else if (num == 3)
				{
					if (a == null)
					{
						GameGuildMember gameGuildMember3 = new GameGuildMember();
						ProtoReader.NoteObject(gameGuildMember3, b);
						a = gameGuildMember3;
					}
					int activity = b.ReadInt32();
					a.activity = activity;
				}
				else if (num == 4)
				{
					if (a == null)
					{
						GameGuildMember gameGuildMember4 = new GameGuildMember();
						ProtoReader.NoteObject(gameGuildMember4, b);
						a = gameGuildMember4;
					}
					long lastLogin = b.ReadInt64();
					a.lastLogin = lastLogin;
				}
				else if (num == 5)
				{
					if (a == null)
					{
						GameGuildMember gameGuildMember5 = new GameGuildMember();
						ProtoReader.NoteObject(gameGuildMember5, b);
						a = gameGuildMember5;
					}
					int num2 = b.ReadInt32();
					a.dayAct = num2;
				}
				else
				{
					if (a == null)
					{
						// Field numbers not listed above are kept as extension data instead of
						// being dropped.
						GameGuildMember gameGuildMember6 = new GameGuildMember();
						ProtoReader.NoteObject(gameGuildMember6, b);
						a = gameGuildMember6;
					}
					b.AppendExtensionData(a);
				}
			}
			// An empty message still yields a new, registered instance, so this method never
			// returns null.
			if (a == null)
			{
				GameGuildMember gameGuildMember7 = new GameGuildMember();
				ProtoReader.NoteObject(gameGuildMember7, b);
				a = gameGuildMember7;
			}
			return a;
		}

		private static void Write(GameGuildMemberActivityNotify a, ProtoWriter b)
		{
			if (a.GetType() != typeof(GameGuildMemberActivityNotify))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GameGuildMemberActivityNotify), a.GetType());
			}
			int num = a.activity;
			// activity is always written, so a 0 is sent explicitly.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(num, b);
			ProtoWriter.AppendExtensionData(a, b);
		}

		private static GameGuildMemberActivityNotify Read(GameGuildMemberActivityNotify a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (a == null)
					{
						GameGuildMemberActivityNotify gameGuildMemberActivityNotify = new GameGuildMemberActivityNotify();
						ProtoReader.NoteObject(gameGuildMemberActivityNotify, b);
						a = gameGuildMemberActivityNotify;
					}
					int activity = b.ReadInt32();
					a.activity = activity;
				}
				else
				{
					if (a == null)
					{
						GameGuildMemberActivityNotify gameGuildMemberActivityNotify2 = new GameGuildMemberActivityNotify();
						ProtoReader.NoteObject(gameGuildMemberActivityNotify2, b);
						a = gameGuildMemberActivityNotify2;
					}
					b.AppendExtensionData(a);
				}
			}
			if (a == null)
			{
				GameGuildMemberActivityNotify gameGuildMemberActivityNotify3 = new GameGuildMemberActivityNotify();
				ProtoReader.NoteObject(gameGuildMemberActivityNotify3, b);
				a = gameGuildMemberActivityNotify3;
			}
			return a;
		}

		/// <summary>
		/// The value is wrapped as field 1. GMT_MEMBER, for example, becomes tag byte 0x08 followed
		/// by 0x04.
		/// </summary>
		private static void Write(GameGuildMemberType a, ProtoWriter b)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			GameGuildMemberType gameGuildMemberType = a;
			if (gameGuildMemberType == GameGuildMemberType.PRESIDENT)
			{
				ProtoWriter.WriteInt32(1, b);
			}
			else if (gameGuildMemberType == GameGuildMemberType.VICE_PRESIDENT)
			{
				ProtoWriter.WriteInt32(2, b);
			}
			else if (gameGuildMemberType == GameGuildMemberType.ELITE)
			{
				ProtoWriter.WriteInt32(3, b);
			}
			else if (gameGuildMemberType == GameGuildMemberType.NORMAL)
			{
				ProtoWriter.WriteInt32(4, b);
			}
			else
			{
				ProtoWriter.ThrowEnumException(b, a);
			}
		}

		/// <summary>
		/// This follows the same rules as the member-type field inside GameGuildMember: 1–4 are
		/// accepted and anything else throws.
		/// </summary>
		private static GameGuildMemberType Read(GameGuildMemberType a, ProtoReader b)
		{
			GameGuildMemberType result = default(GameGuildMemberType);
			int num = b.ReadInt32();
			if (num == 1)
			{
				result = GameGuildMemberType.PRESIDENT;
			}
			else if (num == 2)
			{
				result = GameGuildMemberType.VICE_PRESIDENT;
			}
			else if (num == 3)
			{
				result = GameGuildMemberType.ELITE;
			}
			else if (num == 4)
			{
				result = GameGuildMemberType.NORMAL;
			}
			else
			{
				b.ThrowEnumException(typeof(GameGuildMemberType), num);
			}
			return result;
		}

		private static void Write(GamePlayer a, ProtoWriter b)
		{
			if (a.GetType() != typeof(GamePlayer))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GamePlayer), a.GetType());
			}
			// uid, isDead, deadReason and job are always written, even when 0 or false. sitNo and
			// sex further down are omitted at 0.
			int num = a.uid;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(num, b);
			bool isDead = a.isDead;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteBoolean(isDead, b);
			int num2 = a.deadReason;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(num2, b);
			int num3 = a.job;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(num3, b);
			string name = a.name;
			// Null and "" are both omitted, so an empty name does not come back as "". The reader
			// leaves name as a new instance has it.
			if (name != null && name != "")
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, b);
				ProtoWriter.WriteString(name, b);
			}
			string pic = a.pic;
			// Same rule as name: null and "" both write nothing.
			if (pic != null && pic != "")
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, b);
				ProtoWriter.WriteString(pic, b);
			}
			int num4 = a.sitNo;
			if (num4 != 0)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
				ProtoWriter.WriteInt32(num4, b);
			}
			int num5 = a.sex;
			if (num5 != 0)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
				ProtoWriter.WriteInt32(num5, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		private static GamePlayer Read(GamePlayer a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (a == null)
					{
						GamePlayer gamePlayer = new GamePlayer();
						ProtoReader.NoteObject(gamePlayer, b);
						a = gamePlayer;
					}
					int uid = b.ReadInt32();
					a.uid = uid;
				}
				else if (num == 2)
				{
					if (a == null)
					{
						GamePlayer gamePlayer2 = new GamePlayer();
						ProtoReader.NoteObject(gamePlayer2, b);
						a = gamePlayer2;
					}
					bool isDead = b.ReadBoolean();
					a.isDead = isDead;
				}
				else if (num == 3)
				{
					if (a == null)
					{
						GamePlayer gamePlayer3 = new GamePlayer();
						ProtoReader.NoteObject(gamePlayer3, b);
						a = gamePlayer3;
					}
					int deadReason = b.ReadInt32();
					a.deadReason = deadReason;
				}
				else if (num == 4)
				{
					if (a == null)
					{
						GamePlayer gamePlayer4 = new GamePlayer();
						ProtoReader.NoteObject(gamePlayer4, b);
						a = gamePlayer4;
					}
					int job = b.ReadInt32();
					a.job = job;
				}
				else if (num == 5)
				{
					if (a == null)
					{
						GamePlayer gamePlayer5 = new GamePlayer();
						ProtoReader.NoteObject(gamePlayer5, b);
						a = gamePlayer5;
					}
					string text = b.ReadString();
					if (text != null)
					{
						a.name = text;
					}
				}
				else if (num == 6)
				{
					if (a == null)
					{
						GamePlayer gamePlayer6 = new GamePlayer();
						ProtoReader.NoteObject(gamePlayer6, b);
						a = gamePlayer6;
					}
					string text2 = b.ReadString();
					if (text2 != null)
					{
						a.pic = text2;
					}
				}
				else if (num == 7)
				{
					if (a == null)
					{
						GamePlayer gamePlayer7 = new GamePlayer();
						ProtoReader.NoteObject(gamePlayer7, b);
						a = gamePlayer7;
					}
					int sitNo = b.ReadInt32();
					a.sitNo = sitNo;
				}
				else if (num == 8)
				{
					if (a == null)
					{
						GamePlayer gamePlayer8 = new GamePlayer();
						ProtoReader.NoteObject(gamePlayer8, b);
						a = gamePlayer8;
					}
					int sex = b.ReadInt32();
					a.sex = sex;
				}
				else
				{
					if (a == null)
					{
						GamePlayer gamePlayer9 = new GamePlayer();
						ProtoReader.NoteObject(gamePlayer9, b);
						a = gamePlayer9;
					}
					b.AppendExtensionData(a);
				}
			}
			if (a == null)
			{
				GamePlayer gamePlayer10 = new GamePlayer();
				ProtoReader.NoteObject(gamePlayer10, b);
				a = gamePlayer10;
			}
			return a;
		}

		private static void Write(GetApplyFriendsAnswer a, ProtoWriter b)
		{
			if (a.GetType() != typeof(GetApplyFriendsAnswer))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetApplyFriendsAnswer), a.GetType());
			}
			List<FriendData> friends = a.friends;
			if (friends != null)
			{
				// Each friend becomes its own length-delimited field-1 record, tag byte 0x0A. An
				// empty list and a null list both write nothing, so a reader cannot tell them
				// apart.
				List<FriendData>.Enumerator enumerator = friends.GetEnumerator();
				while (enumerator.MoveNext())
				{
					FriendData item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, b);
					SubItemToken token = ProtoWriter.StartSubItem(item, b);
					Write(item, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		private static GetApplyFriendsAnswer Read(GetApplyFriendsAnswer a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (a == null)
					{
						GetApplyFriendsAnswer getApplyFriendsAnswer = new GetApplyFriendsAnswer();
						ProtoReader.NoteObject(getApplyFriendsAnswer, b);
						a = getApplyFriendsAnswer;
					}
					List<FriendData> list = a.friends;
					if (list == null)
					{
						list = new List<FriendData>();
					}
					int fieldNumber = b.FieldNumber;
					// The do/while takes a whole run of consecutive field-1 records in one pass.
					// TryReadFieldHeader consumes the next header only when it carries the same
					// field number, so any other field ends the run and returns control to the
					// outer loop.
					do
					{
						List<FriendData> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(b);
						// Each friend is read into a fresh instance because null is passed, so
						// items never merge into one another.
						FriendData item = ProtocolV2Serializer.Read((FriendData)null, b);
						ProtoReader.EndSubItem(token, b);
						list2.Add(item);
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					if (a == null)
					{
						GetApplyFriendsAnswer getApplyFriendsAnswer2 = new GetApplyFriendsAnswer();
						ProtoReader.NoteObject(getApplyFriendsAnswer2, b);
						a = getApplyFriendsAnswer2;
					}
					b.AppendExtensionData(a);
				}
			}
			if (a == null)
			{
				GetApplyFriendsAnswer getApplyFriendsAnswer3 = new GetApplyFriendsAnswer();
				ProtoReader.NoteObject(getApplyFriendsAnswer3, b);
				a = getApplyFriendsAnswer3;
			}
			return a;
		}

		private static void Write(GetApplyFriendsRequest a, ProtoWriter b)
		{
			if (a.GetType() != typeof(GetApplyFriendsRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetApplyFriendsRequest), a.GetType());
			}
			// Only extension data is written, so a fresh request is an empty message.
			ProtoWriter.AppendExtensionData(a, b);
		}

		private static GetApplyFriendsRequest Read(GetApplyFriendsRequest a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				// This message has no known fields, so every field read goes straight to extension
				// data and Write emits it again.
				if (a == null)
				{
					GetApplyFriendsRequest getApplyFriendsRequest = new GetApplyFriendsRequest();
					ProtoReader.NoteObject(getApplyFriendsRequest, b);
					a = getApplyFriendsRequest;
				}
				b.AppendExtensionData(a);
			}
			if (a == null)
			{
				GetApplyFriendsRequest getApplyFriendsRequest2 = new GetApplyFriendsRequest();
				ProtoReader.NoteObject(getApplyFriendsRequest2, b);
				a = getApplyFriendsRequest2;
			}
			return a;
		}

		private static void Write(GetExtraItem a, ProtoWriter b)
		{
			if (a.GetType() != typeof(GetExtraItem))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetExtraItem), a.GetType());
			}
			int num = a.itemId;
			// The item id and the count are both always written, even when 0.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(num, b);
			int num2 = a.itemIdNum;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(num2, b);
			ProtoWriter.AppendExtensionData(a, b);
		}

		private static GetExtraItem Read(GetExtraItem a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (a == null)
					{
						GetExtraItem getExtraItem = new GetExtraItem();
						ProtoReader.NoteObject(getExtraItem, b);
						a = getExtraItem;
					}
					int itemId = b.ReadInt32();
					a.itemId = itemId;
				}
				else if (num == 2)
				{
					if (a == null)
					{
						GetExtraItem getExtraItem2 = new GetExtraItem();
						ProtoReader.NoteObject(getExtraItem2, b);
						a = getExtraItem2;
					}
					int itemIdNum = b.ReadInt32();
					a.itemIdNum = itemIdNum;
				}
				else
				{
					if (a == null)
					{
						GetExtraItem getExtraItem3 = new GetExtraItem();
						ProtoReader.NoteObject(getExtraItem3, b);
						a = getExtraItem3;
					}
					b.AppendExtensionData(a);
				}
			}
			if (a == null)
			{
				GetExtraItem getExtraItem4 = new GetExtraItem();
				ProtoReader.NoteObject(getExtraItem4, b);
				a = getExtraItem4;
			}
			return a;
		}

		private static void Write(GetFriendDataAnswer a, ProtoWriter b)
		{
			if (a.GetType() != typeof(GetFriendDataAnswer))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetFriendDataAnswer), a.GetType());
			}
			FriendInfoData fdata = a.fdata;
			if (fdata != null)
			{
				// The field is omitted when null; a reader keeps its existing fdata.
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(fdata, b);
				Write(fdata, b);
				ProtoWriter.EndSubItem(token, b);
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		private static GetFriendDataAnswer Read(GetFriendDataAnswer a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (a == null)
					{
						GetFriendDataAnswer getFriendDataAnswer = new GetFriendDataAnswer();
						ProtoReader.NoteObject(getFriendDataAnswer, b);
						a = getFriendDataAnswer;
					}
					FriendInfoData fdata = a.fdata;
					SubItemToken token = ProtoReader.StartSubItem(b);
					// The current fdata is passed in, so a repeated field 1 merges into it. A null
					// result keeps the old value.
					FriendInfoData fdata2 = ProtocolV2Serializer.Read(fdata, b);
					ProtoReader.EndSubItem(token, b);
					FriendInfoData fdata3 = fdata2;
					if (fdata3 != null)
					{
						a.fdata = fdata3;
					}
				}
				else
				{
					if (a == null)
					{
						GetFriendDataAnswer getFriendDataAnswer2 = new GetFriendDataAnswer();
						ProtoReader.NoteObject(getFriendDataAnswer2, b);
						a = getFriendDataAnswer2;
					}
					b.AppendExtensionData(a);
				}
			}
			if (a == null)
			{
				GetFriendDataAnswer getFriendDataAnswer3 = new GetFriendDataAnswer();
				ProtoReader.NoteObject(getFriendDataAnswer3, b);
				a = getFriendDataAnswer3;
			}
			return a;
		}

		private static void Write(GetFriendDataRequest a, ProtoWriter b)
		{
			if (a.GetType() != typeof(GetFriendDataRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetFriendDataRequest), a.GetType());
			}
			int num = a.id;
			// id is always written, even when 0.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(num, b);
			ProtoWriter.AppendExtensionData(a, b);
		}

		private static GetFriendDataRequest Read(GetFriendDataRequest a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (a == null)
					{
						GetFriendDataRequest getFriendDataRequest = new GetFriendDataRequest();
						ProtoReader.NoteObject(getFriendDataRequest, b);
						a = getFriendDataRequest;
					}
					int id = b.ReadInt32();
					a.id = id;
				}
				else
				{
					if (a == null)
					{
						GetFriendDataRequest getFriendDataRequest2 = new GetFriendDataRequest();
						ProtoReader.NoteObject(getFriendDataRequest2, b);
						a = getFriendDataRequest2;
					}
					b.AppendExtensionData(a);
				}
			}
			if (a == null)
			{
				GetFriendDataRequest getFriendDataRequest3 = new GetFriendDataRequest();
				ProtoReader.NoteObject(getFriendDataRequest3, b);
				a = getFriendDataRequest3;
			}
			return a;
		}

		private static void Write(GetFriendsAnswer a, ProtoWriter b)
		{
			if (a.GetType() != typeof(GetFriendsAnswer))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetFriendsAnswer), a.GetType());
			}
			List<FriendData> friends = a.friends;
			if (friends != null)
			{
				// Each friend is a separate field-1 record; empty and null lists both write
				// nothing.
				List<FriendData>.Enumerator enumerator = friends.GetEnumerator();
				while (enumerator.MoveNext())
				{
					FriendData item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, b);
					SubItemToken token = ProtoWriter.StartSubItem(item, b);
					Write(item, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		private static GetFriendsAnswer Read(GetFriendsAnswer a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (a == null)
					{
						GetFriendsAnswer getFriendsAnswer = new GetFriendsAnswer();
						ProtoReader.NoteObject(getFriendsAnswer, b);
						a = getFriendsAnswer;
					}
					List<FriendData> list = a.friends;
					if (list == null)
					{
						list = new List<FriendData>();
					}
					int fieldNumber = b.FieldNumber;
					// The do/while takes a whole run of consecutive field-1 records in one pass; a
					// different field number ends the run and returns to the outer loop.
					do
					{
						List<FriendData> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(b);
						// Each friend starts from null, so no two wire records merge into one
						// object.
						FriendData item = ProtocolV2Serializer.Read((FriendData)null, b);
						ProtoReader.EndSubItem(token, b);
						list2.Add(item);
					}
					while (b.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					if (a == null)
					{
						GetFriendsAnswer getFriendsAnswer2 = new GetFriendsAnswer();
						ProtoReader.NoteObject(getFriendsAnswer2, b);
						a = getFriendsAnswer2;
					}
					b.AppendExtensionData(a);
				}
			}
			if (a == null)
			{
				GetFriendsAnswer getFriendsAnswer3 = new GetFriendsAnswer();
				ProtoReader.NoteObject(getFriendsAnswer3, b);
				a = getFriendsAnswer3;
			}
			return a;
		}

		private static void Write(GetFriendsRequest a, ProtoWriter b)
		{
			if (a.GetType() != typeof(GetFriendsRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetFriendsRequest), a.GetType());
			}
			ProtoWriter.AppendExtensionData(a, b);
		}

		private static GetFriendsRequest Read(GetFriendsRequest a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				// No known fields: everything read is kept as extension data.
				if (a == null)
				{
					GetFriendsRequest getFriendsRequest = new GetFriendsRequest();
					ProtoReader.NoteObject(getFriendsRequest, b);
					a = getFriendsRequest;
				}
				b.AppendExtensionData(a);
			}
			if (a == null)
			{
				GetFriendsRequest getFriendsRequest2 = new GetFriendsRequest();
				ProtoReader.NoteObject(getFriendsRequest2, b);
				a = getFriendsRequest2;
			}
			return a;
		}

		private static void Write(GetNewMsgListAnswer a, ProtoWriter b)
		{
			if (a.GetType() != typeof(GetNewMsgListAnswer))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetNewMsgListAnswer), a.GetType());
			}
			MsgChannelType channelType = a.channelType;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			MsgChannelType msgChannelType = channelType;
			// The channel is always written. MCT_WORLD through MCT_CAMP map to 1–7; MCT_GUILD goes
			// out as 6, for example, and any other value throws.
			if (msgChannelType == MsgChannelType.SYSTEM)
			{
				ProtoWriter.WriteInt32(1, b);
			}
			else if (msgChannelType == MsgChannelType.GUILD)
			{
				ProtoWriter.WriteInt32(2, b);
			}
			else if (msgChannelType == MsgChannelType.SINGLE)
			{
				ProtoWriter.WriteInt32(3, b);
			}
			else if (msgChannelType == MsgChannelType.ROOM)
			{
				ProtoWriter.WriteInt32(4, b);
			}
			else if (msgChannelType == MsgChannelType.WOLRD)
			{
				ProtoWriter.WriteInt32(5, b);
			}
			else if (msgChannelType == MsgChannelType.DAN_MU)
			{
				ProtoWriter.WriteInt32(6, b);
			}
			else if (msgChannelType == MsgChannelType.TEMP_SINGLE)
			{
				ProtoWriter.WriteInt32(7, b);
			}
			else
			{
				ProtoWriter.ThrowEnumException(b, channelType);
			}
			List<MsgBody> msgList = a.msgList;
			if (msgList != null)
			{
				List<MsgBody>.Enumerator enumerator = msgList.GetEnumerator();
				while (enumerator.MoveNext())
				{
					MsgBody item = enumerator.Current;
					// Each message is its own field-2 record, tag byte 0x12, written after the
					// channel field.
					ProtoWriter.WriteFieldHeader(2, WireType.String, b);
					SubItemToken token = ProtoWriter.StartSubItem(item, b);
					Write(item, b);
					ProtoWriter.EndSubItem(token, b);
				}
			}
			ProtoWriter.AppendExtensionData(a, b);
		}
	}
}
