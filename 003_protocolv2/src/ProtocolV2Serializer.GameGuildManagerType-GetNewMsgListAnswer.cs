/*
 * Hand-written protobuf-net serialization for guild, player, friend and message types, as static
 * Write/Read pairs on a TypeModel. Each Write rejects subclasses, emits fields in number order,
 * and writes nested messages between StartSubItem and EndSubItem. It ends by appending captured
 * extension data. Each Read loops over field headers, creates its object on the first field when
 * given null, registers it with NoteObject, and routes unknown fields into extension data. Enums
 * go on the wire as fixed integer codes picked by explicit comparison, and any unmapped value
 * makes the reader or writer throw an enum exception.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace protocol.v2
{
	public sealed partial class ProtocolV2Serializer : TypeModel
	{
		/// <summary>
		/// Decodes a guild management action from one varint, read directly without a field header.
		/// Codes 1 to 7 map in order to AGREE_JOIN, DIS_AGREE_JOIN, TICK_MEMBER,
		/// CHANGE_MEMBER_TYPE, DISBANDMENT, QUIT and REPLACE_PRESIDENT, so a 5 yields DISBANDMENT.
		/// Any other code goes to the reader's enum exception.
		/// </summary>
		private static GameGuildManagerType Read(GameGuildManagerType obj, ProtoReader reader)
		{
			// Starts at the enum default, and each recognized code overwrites it before the
			// return.
			GameGuildManagerType result = default(GameGuildManagerType);
			int num = reader.ReadInt32();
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
				reader.ThrowEnumException(typeof(GameGuildManagerType), num);
			}
			return result;
		}

		/// <summary>
		/// Field layout is 1 for nested player info, written only when non-null, and 2 for member
		/// type, 3 for activity and 4 for lastLogin, all always written. Field 5, dayAct, is
		/// written only when nonzero. A member with dayAct 0 therefore emits no field 5, and
		/// reading it back leaves dayAct as the target object already had it.
		/// </summary>
		private static void Write(GameGuildMember obj, ProtoWriter writer)
		{
			// The check compares exact types, so a derived instance is rejected instead of being
			// written with only the base fields.
			if (obj.GetType() != typeof(GameGuildMember))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GameGuildMember), obj.GetType());
			}
			SynopsisPlayerInfo playerInfo = obj.playerInfo;
			if (playerInfo != null)
			{
				// Nested messages use the length-delimited wire type, and StartSubItem/EndSubItem
				// bracket the nested write so the writer can frame its length. The inner Write
				// call resolves to the SynopsisPlayerInfo overload.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(playerInfo, writer);
				Write(playerInfo, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			GameGuildMemberType memberType = obj.memberType;
			// The header is written before the value switch. The wire code comes from this
			// explicit mapping, PRESIDENT 1, VICE_PRESIDENT 2, ELITE 3 and NORMAL 4, not from
			// casting the enum, so reordering enum members does not change the wire format.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			GameGuildMemberType gameGuildMemberType = memberType;
			if (gameGuildMemberType == GameGuildMemberType.PRESIDENT)
			{
				ProtoWriter.WriteInt32(1, writer);
			}
			else if (gameGuildMemberType == GameGuildMemberType.VICE_PRESIDENT)
			{
				ProtoWriter.WriteInt32(2, writer);
			}
			else if (gameGuildMemberType == GameGuildMemberType.ELITE)
			{
				ProtoWriter.WriteInt32(3, writer);
			}
			else if (gameGuildMemberType == GameGuildMemberType.NORMAL)
			{
				ProtoWriter.WriteInt32(4, writer);
			}
			else
			{
				// Any value outside the four named members, for example an arbitrary integer cast
				// to the enum, reaches the writer's enum exception.
				ProtoWriter.ThrowEnumException(writer, memberType);
			}
			int num = obj.activity;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
			long num2 = obj.lastLogin;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt64(num2, writer);
			int num3 = obj.dayAct;
			// Zero is skipped, which matches the protobuf convention of omitting a default value.
			if (num3 != 0)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
				ProtoWriter.WriteInt32(num3, writer);
			}
			// Unknown fields captured by an earlier Read are re-emitted after the known ones, so
			// data from a newer schema survives a round trip.
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads headers until ReadFieldHeader returns 0, at the end of the sub-item or stream.
		/// Every branch first creates the object when the caller passed null and registers it with
		/// NoteObject before setting any field. Fields may arrive in any order, and a repeated
		/// field overwrites the earlier value.
		/// </summary>
		private static GameGuildMember Read(GameGuildMember obj, ProtoReader reader)
		{
			// Carries the last decoded member type across loop iterations, so if field 2 appears
			// twice the later value wins.
			GameGuildMemberType result = default(GameGuildMemberType);
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (obj == null)
					{
						GameGuildMember gameGuildMember = new GameGuildMember();
						ProtoReader.NoteObject(gameGuildMember, reader);
						obj = gameGuildMember;
					}
					// The current playerInfo is handed to the nested Read so it can fill in an
					// existing instance instead of always replacing it.
					SynopsisPlayerInfo simpleInfo = obj.playerInfo;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					SynopsisPlayerInfo simpleInfo2 = ProtocolV2Serializer.Read(simpleInfo, reader);
					ProtoReader.EndSubItem(token, reader);
					SynopsisPlayerInfo simpleInfo3 = simpleInfo2;
					// Assigns only when the nested read produced an object, so an existing
					// playerInfo is never cleared by this branch.
					if (simpleInfo3 != null)
					{
						obj.playerInfo = simpleInfo3;
					}
				}
				else if (num == 2)
				{
					if (obj == null)
					{
						GameGuildMember gameGuildMember2 = new GameGuildMember();
						ProtoReader.NoteObject(gameGuildMember2, reader);
						obj = gameGuildMember2;
					}
					// Uses the inverse of the mapping in Write, so 1 to 4 give PRESIDENT,
					// VICE_PRESIDENT, ELITE and NORMAL, and 3 decodes to ELITE.
					int num2 = reader.ReadInt32();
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
						reader.ThrowEnumException(typeof(GameGuildMemberType), num2);
						memberType = result;
					}
					result = memberType;
					obj.memberType = result;
				}
				else if (num == 3)
				{
					if (obj == null)
					{
						GameGuildMember gameGuildMember3 = new GameGuildMember();
						ProtoReader.NoteObject(gameGuildMember3, reader);
						obj = gameGuildMember3;
					}
					int activity = reader.ReadInt32();
					obj.activity = activity;
				}
				else if (num == 4)
				{
					if (obj == null)
					{
						GameGuildMember gameGuildMember4 = new GameGuildMember();
						ProtoReader.NoteObject(gameGuildMember4, reader);
						obj = gameGuildMember4;
					}
					long lastLogin = reader.ReadInt64();
					obj.lastLogin = lastLogin;
				}
				else if (num == 5)
				{
					if (obj == null)
					{
						GameGuildMember gameGuildMember5 = new GameGuildMember();
						ProtoReader.NoteObject(gameGuildMember5, reader);
						obj = gameGuildMember5;
					}
					int num2 = reader.ReadInt32();
					obj.dayAct = num2;
				}
				else
				{
					if (obj == null)
					{
						GameGuildMember gameGuildMember6 = new GameGuildMember();
						ProtoReader.NoteObject(gameGuildMember6, reader);
						obj = gameGuildMember6;
					}
					// Any field number other than 1 to 5 is kept as extension data on the object,
					// for Write to append later.
					reader.AppendExtensionData(obj);
				}
			}
			// Input with no fields still yields a fresh, registered instance, so this method never
			// returns null.
			if (obj == null)
			{
				GameGuildMember gameGuildMember7 = new GameGuildMember();
				ProtoReader.NoteObject(gameGuildMember7, reader);
				obj = gameGuildMember7;
			}
			return obj;
		}

		/// <summary>
		/// Writes activity as field 1 on every call, even when it is zero, followed by any
		/// extension data.
		/// </summary>
		private static void Write(GameGuildMemberActivityNotify obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(GameGuildMemberActivityNotify))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GameGuildMemberActivityNotify), obj.GetType());
			}
			int num = obj.activity;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Field 1 sets activity, and every other field is kept as extension data. An empty payload
		/// still returns a new instance.
		/// </summary>
		private static GameGuildMemberActivityNotify Read(GameGuildMemberActivityNotify obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (obj == null)
					{
						GameGuildMemberActivityNotify gameGuildMemberActivityNotify = new GameGuildMemberActivityNotify();
						ProtoReader.NoteObject(gameGuildMemberActivityNotify, reader);
						obj = gameGuildMemberActivityNotify;
					}
					int activity = reader.ReadInt32();
					obj.activity = activity;
				}
				else
				{
					if (obj == null)
					{
						GameGuildMemberActivityNotify gameGuildMemberActivityNotify2 = new GameGuildMemberActivityNotify();
						ProtoReader.NoteObject(gameGuildMemberActivityNotify2, reader);
						obj = gameGuildMemberActivityNotify2;
					}
					reader.AppendExtensionData(obj);
				}
			}
			if (obj == null)
			{
				GameGuildMemberActivityNotify gameGuildMemberActivityNotify3 = new GameGuildMemberActivityNotify();
				ProtoReader.NoteObject(gameGuildMemberActivityNotify3, reader);
				obj = gameGuildMemberActivityNotify3;
			}
			return obj;
		}

		/// <summary>
		/// Writes the member type as field 1 with the same 1 to 4 code mapping used inside
		/// GameGuildMember. Unmapped values throw through the writer.
		/// </summary>
		private static void Write(GameGuildMemberType obj, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			GameGuildMemberType gameGuildMemberType = obj;
			if (gameGuildMemberType == GameGuildMemberType.PRESIDENT)
			{
				ProtoWriter.WriteInt32(1, writer);
			}
			else if (gameGuildMemberType == GameGuildMemberType.VICE_PRESIDENT)
			{
				ProtoWriter.WriteInt32(2, writer);
			}
			else if (gameGuildMemberType == GameGuildMemberType.ELITE)
			{
				ProtoWriter.WriteInt32(3, writer);
			}
			else if (gameGuildMemberType == GameGuildMemberType.NORMAL)
			{
				ProtoWriter.WriteInt32(4, writer);
			}
			else
			{
				ProtoWriter.ThrowEnumException(writer, obj);
			}
		}

		/// <summary>
		/// Reads the varint directly without calling ReadFieldHeader, so the reader must already be
		/// positioned on a field. The decoding matches the 1 to 4 mapping used elsewhere in this
		/// class.
		/// </summary>
		private static GameGuildMemberType Read(GameGuildMemberType obj, ProtoReader reader)
		{
			GameGuildMemberType result = default(GameGuildMemberType);
			int num = reader.ReadInt32();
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
				reader.ThrowEnumException(typeof(GameGuildMemberType), num);
			}
			return result;
		}

		/// <summary>
		/// Fields 1 to 4 (uid, isDead, deadReason, job) are always written. Name and pic, fields 5
		/// and 6, are written only when non-null and non-empty, and sitNo and sex, fields 7 and 8,
		/// only when nonzero. A player with an empty name and sex 0 emits fields 1 to 4, 6 if pic
		/// is set, and 7 if sitNo is nonzero.
		/// </summary>
		private static void Write(GamePlayer obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(GamePlayer))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GamePlayer), obj.GetType());
			}
			int num = obj.uid;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
			bool isDead = obj.isDead;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			// The boolean goes out as a varint, and ReadBoolean in Read decodes it.
			ProtoWriter.WriteBoolean(isDead, writer);
			int num2 = obj.deadReason;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
			int num3 = obj.job;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num3, writer);
			string name = obj.name;
			// An empty string is skipped just like null, so the reader sees no field 5 and leaves
			// name as the target object has it, rather than setting it to an empty string.
			if (name != null && name != "")
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				ProtoWriter.WriteString(name, writer);
			}
			string pic = obj.pic;
			if (pic != null && pic != "")
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				ProtoWriter.WriteString(pic, writer);
			}
			int num4 = obj.sitNo;
			if (num4 != 0)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
				ProtoWriter.WriteInt32(num4, writer);
			}
			int num5 = obj.sex;
			if (num5 != 0)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
				ProtoWriter.WriteInt32(num5, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Mirrors Write with field numbers 1 to 8. Strings are assigned only when ReadString
		/// returns non-null, so an existing name or pic is kept otherwise. Unknown fields become
		/// extension data.
		/// </summary>
		private static GamePlayer Read(GamePlayer obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (obj == null)
					{
						GamePlayer gamePlayer = new GamePlayer();
						ProtoReader.NoteObject(gamePlayer, reader);
						obj = gamePlayer;
					}
					int uid = reader.ReadInt32();
					obj.uid = uid;
				}
				else if (num == 2)
				{
					if (obj == null)
					{
						GamePlayer gamePlayer2 = new GamePlayer();
						ProtoReader.NoteObject(gamePlayer2, reader);
						obj = gamePlayer2;
					}
					bool isDead = reader.ReadBoolean();
					obj.isDead = isDead;
				}
				else if (num == 3)
				{
					if (obj == null)
					{
						GamePlayer gamePlayer3 = new GamePlayer();
						ProtoReader.NoteObject(gamePlayer3, reader);
						obj = gamePlayer3;
					}
					int deadReason = reader.ReadInt32();
					obj.deadReason = deadReason;
				}
				else if (num == 4)
				{
					if (obj == null)
					{
						GamePlayer gamePlayer4 = new GamePlayer();
						ProtoReader.NoteObject(gamePlayer4, reader);
						obj = gamePlayer4;
					}
					int job = reader.ReadInt32();
					obj.job = job;
				}
				else if (num == 5)
				{
					if (obj == null)
					{
						GamePlayer gamePlayer5 = new GamePlayer();
						ProtoReader.NoteObject(gamePlayer5, reader);
						obj = gamePlayer5;
					}
					string text = reader.ReadString();
					if (text != null)
					{
						obj.name = text;
					}
				}
				else if (num == 6)
				{
					if (obj == null)
					{
						GamePlayer gamePlayer6 = new GamePlayer();
						ProtoReader.NoteObject(gamePlayer6, reader);
						obj = gamePlayer6;
					}
					string text2 = reader.ReadString();
					if (text2 != null)
					{
						obj.pic = text2;
					}
				}
				else if (num == 7)
				{
					if (obj == null)
					{
						GamePlayer gamePlayer7 = new GamePlayer();
						ProtoReader.NoteObject(gamePlayer7, reader);
						obj = gamePlayer7;
					}
					int sitNo = reader.ReadInt32();
					obj.sitNo = sitNo;
				}
				else if (num == 8)
				{
					if (obj == null)
					{
						GamePlayer gamePlayer8 = new GamePlayer();
						ProtoReader.NoteObject(gamePlayer8, reader);
						obj = gamePlayer8;
					}
					int sex = reader.ReadInt32();
					obj.sex = sex;
				}
				else
				{
					if (obj == null)
					{
						GamePlayer gamePlayer9 = new GamePlayer();
						ProtoReader.NoteObject(gamePlayer9, reader);
						obj = gamePlayer9;
					}
					reader.AppendExtensionData(obj);
				}
			}
			if (obj == null)
			{
				GamePlayer gamePlayer10 = new GamePlayer();
				ProtoReader.NoteObject(gamePlayer10, reader);
				obj = gamePlayer10;
			}
			return obj;
		}

		/// <summary>
		/// Each FriendData is written as its own field-1 entry with its own header and length
		/// framing, as a repeated, non-packed field. A null or empty list writes no field 1 at all.
		/// </summary>
		private static void Write(GetApplyFriendsAnswer obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(GetApplyFriendsAnswer))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetApplyFriendsAnswer), obj.GetType());
			}
			List<FriendData> friends = obj.friends;
			if (friends != null)
			{
				List<FriendData>.Enumerator enumerator = friends.GetEnumerator();
				while (enumerator.MoveNext())
				{
					FriendData item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// A run of consecutive field-1 entries is consumed in one pass of the outer loop by the
		/// inner do-while. Each entry is read with a null target, so every item is a new
		/// FriendData.
		/// </summary>
		private static GetApplyFriendsAnswer Read(GetApplyFriendsAnswer obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (obj == null)
					{
						GetApplyFriendsAnswer getApplyFriendsAnswer = new GetApplyFriendsAnswer();
						ProtoReader.NoteObject(getApplyFriendsAnswer, reader);
						obj = getApplyFriendsAnswer;
					}
					List<FriendData> list = obj.friends;
					if (list == null)
					{
						list = new List<FriendData>();
					}
					// Saves the current field number so TryReadFieldHeader keeps looping only
					// while the next header carries the same number. For example, three adjacent
					// field-1 entries are read in one pass, and a following field 2 ends the inner
					// loop.
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<FriendData> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						FriendData item = ProtocolV2Serializer.Read((FriendData)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list2.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					if (obj == null)
					{
						GetApplyFriendsAnswer getApplyFriendsAnswer2 = new GetApplyFriendsAnswer();
						ProtoReader.NoteObject(getApplyFriendsAnswer2, reader);
						obj = getApplyFriendsAnswer2;
					}
					reader.AppendExtensionData(obj);
				}
			}
			if (obj == null)
			{
				GetApplyFriendsAnswer getApplyFriendsAnswer3 = new GetApplyFriendsAnswer();
				ProtoReader.NoteObject(getApplyFriendsAnswer3, reader);
				obj = getApplyFriendsAnswer3;
			}
			return obj;
		}

		/// <summary>
		/// The message has no known fields, so Write only re-emits any captured extension data.
		/// </summary>
		private static void Write(GetApplyFriendsRequest obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(GetApplyFriendsRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetApplyFriendsRequest), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Every incoming field is unknown to this type, so each one is stored as extension data.
		/// An empty payload yields a new empty instance.
		/// </summary>
		private static GetApplyFriendsRequest Read(GetApplyFriendsRequest obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					GetApplyFriendsRequest getApplyFriendsRequest = new GetApplyFriendsRequest();
					ProtoReader.NoteObject(getApplyFriendsRequest, reader);
					obj = getApplyFriendsRequest;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				GetApplyFriendsRequest getApplyFriendsRequest2 = new GetApplyFriendsRequest();
				ProtoReader.NoteObject(getApplyFriendsRequest2, reader);
				obj = getApplyFriendsRequest2;
			}
			return obj;
		}

		/// <summary>
		/// Both itemId (field 1) and itemIdNum (field 2) are written on every call, zeros included,
		/// followed by extension data.
		/// </summary>
		private static void Write(GetExtraItem obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(GetExtraItem))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetExtraItem), obj.GetType());
			}
			int num = obj.itemId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
			int num2 = obj.itemIdNum;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Field 1 sets itemId and field 2 sets itemIdNum. Anything else is stored as extension
		/// data, and a missing object is created on first use or at the end.
		/// </summary>
		private static GetExtraItem Read(GetExtraItem obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (obj == null)
					{
						GetExtraItem getExtraItem = new GetExtraItem();
						ProtoReader.NoteObject(getExtraItem, reader);
						obj = getExtraItem;
					}
					int itemId = reader.ReadInt32();
					obj.itemId = itemId;
				}
				else if (num == 2)
				{
					if (obj == null)
					{
						GetExtraItem getExtraItem2 = new GetExtraItem();
						ProtoReader.NoteObject(getExtraItem2, reader);
						obj = getExtraItem2;
					}
					int itemIdNum = reader.ReadInt32();
					obj.itemIdNum = itemIdNum;
				}
				else
				{
					if (obj == null)
					{
						GetExtraItem getExtraItem3 = new GetExtraItem();
						ProtoReader.NoteObject(getExtraItem3, reader);
						obj = getExtraItem3;
					}
					reader.AppendExtensionData(obj);
				}
			}
			if (obj == null)
			{
				GetExtraItem getExtraItem4 = new GetExtraItem();
				ProtoReader.NoteObject(getExtraItem4, reader);
				obj = getExtraItem4;
			}
			return obj;
		}

		/// <summary>
		/// Writes fdata as a nested length-delimited field 1 only when it is non-null, then any
		/// extension data.
		/// </summary>
		private static void Write(GetFriendDataAnswer obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(GetFriendDataAnswer))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetFriendDataAnswer), obj.GetType());
			}
			FriendInfoData fdata = obj.fdata;
			if (fdata != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(fdata, writer);
				Write(fdata, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		private static GetFriendDataAnswer Read(GetFriendDataAnswer obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (obj == null)
					{
						GetFriendDataAnswer getFriendDataAnswer = new GetFriendDataAnswer();
						ProtoReader.NoteObject(getFriendDataAnswer, reader);
						obj = getFriendDataAnswer;
					}
					// Passes the existing fdata into the nested Read, and assigns back only a
					// non-null result, so a present value is never cleared here.
					FriendInfoData fdata = obj.fdata;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					FriendInfoData fdata2 = ProtocolV2Serializer.Read(fdata, reader);
					ProtoReader.EndSubItem(token, reader);
					FriendInfoData fdata3 = fdata2;
					if (fdata3 != null)
					{
						obj.fdata = fdata3;
					}
				}
				else
				{
					if (obj == null)
					{
						GetFriendDataAnswer getFriendDataAnswer2 = new GetFriendDataAnswer();
						ProtoReader.NoteObject(getFriendDataAnswer2, reader);
						obj = getFriendDataAnswer2;
					}
					reader.AppendExtensionData(obj);
				}
			}
			if (obj == null)
			{
				GetFriendDataAnswer getFriendDataAnswer3 = new GetFriendDataAnswer();
				ProtoReader.NoteObject(getFriendDataAnswer3, reader);
				obj = getFriendDataAnswer3;
			}
			return obj;
		}

		/// <summary>
		/// Writes id as field 1 unconditionally, so an id of 0 is still sent on the wire.
		/// </summary>
		private static void Write(GetFriendDataRequest obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(GetFriendDataRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetFriendDataRequest), obj.GetType());
			}
			int num = obj.id;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Field 1 sets id, and all other fields are kept as extension data. A payload with no
		/// fields returns a new instance.
		/// </summary>
		private static GetFriendDataRequest Read(GetFriendDataRequest obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (obj == null)
					{
						GetFriendDataRequest getFriendDataRequest = new GetFriendDataRequest();
						ProtoReader.NoteObject(getFriendDataRequest, reader);
						obj = getFriendDataRequest;
					}
					int id = reader.ReadInt32();
					obj.id = id;
				}
				else
				{
					if (obj == null)
					{
						GetFriendDataRequest getFriendDataRequest2 = new GetFriendDataRequest();
						ProtoReader.NoteObject(getFriendDataRequest2, reader);
						obj = getFriendDataRequest2;
					}
					reader.AppendExtensionData(obj);
				}
			}
			if (obj == null)
			{
				GetFriendDataRequest getFriendDataRequest3 = new GetFriendDataRequest();
				ProtoReader.NoteObject(getFriendDataRequest3, reader);
				obj = getFriendDataRequest3;
			}
			return obj;
		}

		/// <summary>
		/// Uses the same layout as GetApplyFriendsAnswer: one field-1 entry per FriendData, each
		/// framed as a sub-item, and nothing when the list is null.
		/// </summary>
		private static void Write(GetFriendsAnswer obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(GetFriendsAnswer))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetFriendsAnswer), obj.GetType());
			}
			List<FriendData> friends = obj.friends;
			if (friends != null)
			{
				List<FriendData>.Enumerator enumerator = friends.GetEnumerator();
				while (enumerator.MoveNext())
				{
					FriendData item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Same decoding as GetApplyFriendsAnswer. Consecutive field-1 entries are read in an inner
		/// loop keyed on the saved field number, and each item is read into a new FriendData.
		/// </summary>
		private static GetFriendsAnswer Read(GetFriendsAnswer obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num == 1)
				{
					if (obj == null)
					{
						GetFriendsAnswer getFriendsAnswer = new GetFriendsAnswer();
						ProtoReader.NoteObject(getFriendsAnswer, reader);
						obj = getFriendsAnswer;
					}
					List<FriendData> list = obj.friends;
					if (list == null)
					{
						list = new List<FriendData>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<FriendData> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						FriendData item = ProtocolV2Serializer.Read((FriendData)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list2.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					if (obj == null)
					{
						GetFriendsAnswer getFriendsAnswer2 = new GetFriendsAnswer();
						ProtoReader.NoteObject(getFriendsAnswer2, reader);
						obj = getFriendsAnswer2;
					}
					reader.AppendExtensionData(obj);
				}
			}
			if (obj == null)
			{
				GetFriendsAnswer getFriendsAnswer3 = new GetFriendsAnswer();
				ProtoReader.NoteObject(getFriendsAnswer3, reader);
				obj = getFriendsAnswer3;
			}
			return obj;
		}

		/// <summary>
		/// Like GetApplyFriendsRequest, this message carries no known fields and writes only
		/// extension data.
		/// </summary>
		private static void Write(GetFriendsRequest obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(GetFriendsRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetFriendsRequest), obj.GetType());
			}
			ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Every field read here is unknown to this type and goes into extension data. An empty
		/// message still returns a new object.
		/// </summary>
		private static GetFriendsRequest Read(GetFriendsRequest obj, ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (obj == null)
				{
					GetFriendsRequest getFriendsRequest = new GetFriendsRequest();
					ProtoReader.NoteObject(getFriendsRequest, reader);
					obj = getFriendsRequest;
				}
				reader.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				GetFriendsRequest getFriendsRequest2 = new GetFriendsRequest();
				ProtoReader.NoteObject(getFriendsRequest2, reader);
				obj = getFriendsRequest2;
			}
			return obj;
		}

		/// <summary>
		/// Field 1, the channel type, is always written, using codes SYSTEM 1, GUILD 2, SINGLE 3,
		/// ROOM 4, WOLRD 5, DAN_MU 6 and TEMP_SINGLE 7, so ROOM goes out as 4. Field 2 is repeated,
		/// with one entry per message body.
		/// </summary>
		private static void Write(GetNewMsgListAnswer obj, ProtoWriter writer)
		{
			if (obj.GetType() != typeof(GetNewMsgListAnswer))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(GetNewMsgListAnswer), obj.GetType());
			}
			MsgChannelType channelType = obj.channelType;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			MsgChannelType msgChannelType = channelType;
			if (msgChannelType == MsgChannelType.SYSTEM)
			{
				ProtoWriter.WriteInt32(1, writer);
			}
			else if (msgChannelType == MsgChannelType.GUILD)
			{
				ProtoWriter.WriteInt32(2, writer);
			}
			else if (msgChannelType == MsgChannelType.SINGLE)
			{
				ProtoWriter.WriteInt32(3, writer);
			}
			else if (msgChannelType == MsgChannelType.ROOM)
			{
				ProtoWriter.WriteInt32(4, writer);
			}
			else if (msgChannelType == MsgChannelType.WOLRD)
			{
				ProtoWriter.WriteInt32(5, writer);
			}
			else if (msgChannelType == MsgChannelType.DAN_MU)
			{
				ProtoWriter.WriteInt32(6, writer);
			}
			else if (msgChannelType == MsgChannelType.TEMP_SINGLE)
			{
				ProtoWriter.WriteInt32(7, writer);
			}
			else
			{
				// A channel value outside the seven mapped members raises the writer's enum
				// exception, after the field-1 header has already been written.
				ProtoWriter.ThrowEnumException(writer, channelType);
			}
			List<MsgBody> msgList = obj.msgList;
			// A null list writes no field 2. Otherwise each MsgBody gets its own field-2 header
			// and sub-item framing, in list order.
			if (msgList != null)
			{
				List<MsgBody>.Enumerator enumerator = msgList.GetEnumerator();
				while (enumerator.MoveNext())
				{
					MsgBody item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// Extension data is appended last, after the channel and all message bodies.
			ProtoWriter.AppendExtensionData(obj, writer);
		}
	}
}
