/*
 * Encodes and decodes several protobuf-net message types as members of a TypeModel serializer. The
 * message Write methods first reject derived runtime types, then emit fields in ascending number
 * order with a wire-type header. They leave out null strings, lists and sub-messages, and end by
 * appending extension data kept from earlier reads. Each Read method loops over field headers
 * until the reader returns zero, creates the message on the first field and registers it with
 * NoteObject, and stores unknown field numbers as extension data. Nested messages go through
 * StartSubItem/EndSubItem pairs, and repeated int fields share ReadInt32List, which accepts both
 * packed and unpacked encodings.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace protocol.v2
{
	public sealed partial class ProtocolV2Serializer : TypeModel
	{
		/// <summary>
		/// Fills a non-null message argument in place, otherwise creates one. Fields 1 and 2 are
		/// varint int32 values, field 3 goes through the InformReason reader, and field 4 is a
		/// string. A field repeated on the wire keeps its last value, because each case simply
		/// assigns.
		/// </summary>
		private static InformFriendRequest Read(InformFriendRequest message, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				// Creation waits until a field header is seen so that an instance passed in by the
				// caller is reused. NoteObject registers the new object with the reader before any
				// of its fields are read.
				if (message == null)
				{
					message = new InformFriendRequest();
					ProtoReader.NoteObject(message, reader);
				}
				switch (field)
				{
					case 1:
						message.playerID = reader.ReadInt32();
						break;
					case 2:
						message.whistleblowerID = reader.ReadInt32();
						break;
					case 3:
						message.reasonInform = Read(default(InformReason), reader);
						break;
					case 4:
						string otherReason = reader.ReadString();
						// The null check means a null result from ReadString never overwrites an
						// existing value.
						if (otherReason != null)
						{
							message.otherReason = otherReason;
						}
						break;
					default:
						// Unknown field numbers are stored on the message instead of being
						// dropped, so the matching Write can emit them again through
						// AppendExtensionData.
						reader.AppendExtensionData(message);
						break;
				}
			}
			// A message with no fields at all still yields a fresh instance, so a null argument
			// never comes back as null.
			if (message == null)
			{
				message = new InformFriendRequest();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// Writes its own field header numbered 1 followed by a varint. Only the six named members
		/// map to wire values 1 to 6, so reason_3 becomes the varint 3. Any other value is passed
		/// to ThrowEnumException.
		/// </summary>
		private static void Write(InformReason value, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch (value)
			{
				case InformReason.reason_1:
					ProtoWriter.WriteInt32(1, writer);
					break;
				case InformReason.reason_2:
					ProtoWriter.WriteInt32(2, writer);
					break;
				case InformReason.reason_3:
					ProtoWriter.WriteInt32(3, writer);
					break;
				case InformReason.reason_4:
					ProtoWriter.WriteInt32(4, writer);
					break;
				case InformReason.reason_5:
					ProtoWriter.WriteInt32(5, writer);
					break;
				case InformReason.reason_6:
					ProtoWriter.WriteInt32(6, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, value);
					break;
			}
		}

		/// <summary>
		/// Reads only the varint, because the caller has already consumed the header. Wire values 1
		/// to 6 map back to reason_1 through reason_6. Anything else, such as 0 or 7, is handed to
		/// ThrowEnumException. The value argument only selects this overload, and the
		/// InformFriendRequest reader passes default(InformReason).
		/// </summary>
		private static InformReason Read(InformReason value, ProtoReader reader)
		{
			InformReason result = default(InformReason);
			int wireValue = reader.ReadInt32();
			switch (wireValue)
			{
				case 1:
					result = InformReason.reason_1;
					break;
				case 2:
					result = InformReason.reason_2;
					break;
				case 3:
					result = InformReason.reason_3;
					break;
				case 4:
					result = InformReason.reason_4;
					break;
				case 5:
					result = InformReason.reason_5;
					break;
				case 6:
					result = InformReason.reason_6;
					break;
				default:
					reader.ThrowEnumException(typeof(InformReason), wireValue);
					break;
			}
			return result;
		}

		/// <summary>
		/// All four fields are written every time, even when they are zero or false. Field numbers
		/// 1 to 4 must stay in step with the cases in the matching Read.
		/// </summary>
		private static void Write(InitRobJobCard message, ProtoWriter writer)
		{
			// A derived instance is handed to ThrowUnexpectedSubtype instead of being written,
			// because only the fields of this exact type are encoded here.
			if (message.GetType() != typeof(InitRobJobCard))
			{
				ThrowUnexpectedSubtype(typeof(InitRobJobCard), message.GetType());
			}
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(message.index, writer);
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(message.job, writer);
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(message.cost, writer);
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(message.hasRob, writer);
			ProtoWriter.AppendExtensionData(message, writer);
		}

		/// <summary>
		/// Fields 1 to 3 are varint int32 values and field 4 is a boolean, the same layout the
		/// writer produces.
		/// </summary>
		private static InitRobJobCard Read(InitRobJobCard message, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					message = new InitRobJobCard();
					ProtoReader.NoteObject(message, reader);
				}
				switch (field)
				{
					case 1:
						message.index = reader.ReadInt32();
						break;
					case 2:
						message.job = reader.ReadInt32();
						break;
					case 3:
						message.cost = reader.ReadInt32();
						break;
					case 4:
						message.hasRob = reader.ReadBoolean();
						break;
					default:
						reader.AppendExtensionData(message);
						break;
				}
			}
			if (message == null)
			{
				message = new InitRobJobCard();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		private static void Write(InitRobJobNotify message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(InitRobJobNotify))
			{
				ThrowUnexpectedSubtype(typeof(InitRobJobNotify), message.GetType());
			}
			// Each card is written as its own length-delimited field 1 entry, not as a packed
			// block. A null list writes no entries.
			List<InitRobJobCard> jobCards = message.jobCards;
			if (jobCards != null)
			{
				foreach (InitRobJobCard card in jobCards)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					// StartSubItem opens a length-prefixed scope and EndSubItem closes it after
					// the nested Write, so each pair must enclose exactly one card.
					SubItemToken token = ProtoWriter.StartSubItem(card, writer);
					Write(card, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		private static InitRobJobNotify Read(InitRobJobNotify message, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					message = new InitRobJobNotify();
					ProtoReader.NoteObject(message, reader);
				}
				if (field == 1)
				{
					// When the message has no list yet, a new list is created here, and the
					// decoded cards are appended to it.
					List<InitRobJobCard> jobCards = message.jobCards;
					if (jobCards == null)
					{
						jobCards = new List<InitRobJobCard>();
					}
					// Remembers the field number and loops while TryReadFieldHeader finds that
					// same number next. A run of consecutive field 1 entries is therefore consumed
					// in one pass, and a field 1 that appears again after another field starts a
					// new pass of the outer loop.
					int fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Passing null makes the card reader create a new card for each entry, so
						// entries are never merged into one another.
						InitRobJobCard card = Read((InitRobJobCard)null, reader);
						ProtoReader.EndSubItem(token, reader);
						jobCards.Add(card);
					} while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					reader.AppendExtensionData(message);
				}
			}
			if (message == null)
			{
				message = new InitRobJobNotify();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// Key and value are both written unconditionally. A pair of zeros still produces four
		/// bytes: header 0x08, value 0x00, header 0x10, value 0x00.
		/// </summary>
		private static void Write(IntIntME message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(IntIntME))
			{
				ThrowUnexpectedSubtype(typeof(IntIntME), message.GetType());
			}
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(message.key, writer);
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(message.value, writer);
			ProtoWriter.AppendExtensionData(message, writer);
		}

		private static IntIntME Read(IntIntME message, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					message = new IntIntME();
					ProtoReader.NoteObject(message, reader);
				}
				switch (field)
				{
					case 1:
						message.key = reader.ReadInt32();
						break;
					case 2:
						message.value = reader.ReadInt32();
						break;
					default:
						reader.AppendExtensionData(message);
						break;
				}
			}
			if (message == null)
			{
				message = new IntIntME();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		private static void Write(IntStrME message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(IntStrME))
			{
				ThrowUnexpectedSubtype(typeof(IntStrME), message.GetType());
			}
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(message.key, writer);
			// A null value is left out of the output entirely, so the reader never assigns field 2
			// for it.
			string value = message.value;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		private static IntStrME Read(IntStrME message, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					message = new IntStrME();
					ProtoReader.NoteObject(message, reader);
				}
				switch (field)
				{
					case 1:
						message.key = reader.ReadInt32();
						break;
					case 2:
						// The null check means a null result from ReadString never overwrites an
						// existing value.
						string value = reader.ReadString();
						if (value != null)
						{
							message.value = value;
						}
						break;
					default:
						reader.AppendExtensionData(message);
						break;
				}
			}
			if (message == null)
			{
				message = new IntStrME();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		private static void Write(InviteJoinTeamNotify message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(InviteJoinTeamNotify))
			{
				ThrowUnexpectedSubtype(typeof(InviteJoinTeamNotify), message.GetType());
			}
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(message.teamId, writer);
			// The player is nested as a length-delimited field 2 and is left out when it is null.
			SynopsisPlayerInfo player = message.player;
			if (player != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(player, writer);
				Write(player, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		private static InviteJoinTeamNotify Read(InviteJoinTeamNotify message, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					message = new InviteJoinTeamNotify();
					ProtoReader.NoteObject(message, reader);
				}
				switch (field)
				{
					case 1:
						message.teamId = reader.ReadInt32();
						break;
					case 2:
						// The current player is passed as the starting object to the
						// SynopsisPlayerInfo reader. A second field 2 in the same message
						// therefore reaches that reader along with the first result. The
						// assignment is skipped if that reader returns null.
						SubItemToken token = ProtoReader.StartSubItem(reader);
						SynopsisPlayerInfo player = Read(message.player, reader);
						ProtoReader.EndSubItem(token, reader);
						if (player != null)
						{
							message.player = player;
						}
						break;
					default:
						reader.AppendExtensionData(message);
						break;
				}
			}
			if (message == null)
			{
				message = new InviteJoinTeamNotify();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		private static void Write(InviteJoinTeamRequest message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(InviteJoinTeamRequest))
			{
				ThrowUnexpectedSubtype(typeof(InviteJoinTeamRequest), message.GetType());
			}
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(message.uid, writer);
			ProtoWriter.AppendExtensionData(message, writer);
		}

		private static InviteJoinTeamRequest Read(InviteJoinTeamRequest message, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					message = new InviteJoinTeamRequest();
					ProtoReader.NoteObject(message, reader);
				}
				// Field 1 is the only known field, so an if takes the place of a switch. Every
				// other number goes to extension data.
				if (field == 1)
				{
					message.uid = reader.ReadInt32();
				}
				else
				{
					reader.AppendExtensionData(message);
				}
			}
			if (message == null)
			{
				message = new InviteJoinTeamRequest();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		private static void Write(InvitePlayerJoinGuildAnswer message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(InvitePlayerJoinGuildAnswer))
			{
				ThrowUnexpectedSubtype(typeof(InvitePlayerJoinGuildAnswer), message.GetType());
			}
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(message.ok, writer);
			// Each id goes out as a separate unpacked varint under field 2. On the reading side,
			// ReadInt32List also accepts the packed form.
			List<int> playerIds = message.playerIds;
			if (playerIds != null)
			{
				foreach (int playerId in playerIds)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
					ProtoWriter.WriteInt32(playerId, writer);
				}
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		private static InvitePlayerJoinGuildAnswer Read(InvitePlayerJoinGuildAnswer message, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					message = new InvitePlayerJoinGuildAnswer();
					ProtoReader.NoteObject(message, reader);
				}
				switch (field)
				{
					case 1:
						message.ok = reader.ReadBoolean();
						break;
					case 2:
						// When the message has no list yet, a new list is created here, and the
						// ids are appended to it by ReadInt32List.
						List<int> playerIds = message.playerIds;
						if (playerIds == null)
						{
							playerIds = new List<int>();
						}
						ReadInt32List(playerIds, reader);
						break;
					default:
						reader.AppendExtensionData(message);
						break;
				}
			}
			if (message == null)
			{
				message = new InvitePlayerJoinGuildAnswer();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		private static void Write(InvitePlayerJoinGuildNotify message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(InvitePlayerJoinGuildNotify))
			{
				ThrowUnexpectedSubtype(typeof(InvitePlayerJoinGuildNotify), message.GetType());
			}
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(message.guildId, writer);
			string guildName = message.guildName;
			if (guildName != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(guildName, writer);
			}
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(message.senderPid, writer);
			string senderName = message.senderName;
			if (senderName != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				ProtoWriter.WriteString(senderName, writer);
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		private static InvitePlayerJoinGuildNotify Read(InvitePlayerJoinGuildNotify message, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					message = new InvitePlayerJoinGuildNotify();
					ProtoReader.NoteObject(message, reader);
				}
				// One local serves both string fields. Each case assigns the local before reading
				// it and checks it for null.
				string text;
				switch (field)
				{
					case 1:
						message.guildId = reader.ReadInt32();
						break;
					case 2:
						text = reader.ReadString();
						if (text != null)
						{
							message.guildName = text;
						}
						break;
					case 3:
						message.senderPid = reader.ReadInt32();
						break;
					case 4:
						text = reader.ReadString();
						if (text != null)
						{
							message.senderName = text;
						}
						break;
					default:
						reader.AppendExtensionData(message);
						break;
				}
			}
			if (message == null)
			{
				message = new InvitePlayerJoinGuildNotify();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		private static void Write(InvitePlayerJoinGuildRequest message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(InvitePlayerJoinGuildRequest))
			{
				ThrowUnexpectedSubtype(typeof(InvitePlayerJoinGuildRequest), message.GetType());
			}
			// Ids are written as repeated unpacked varints under field 1. A null list contributes
			// no bytes.
			List<int> playerIds = message.playerIds;
			if (playerIds != null)
			{
				foreach (int playerId in playerIds)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
					ProtoWriter.WriteInt32(playerId, writer);
				}
			}
			ProtoWriter.AppendExtensionData(message, writer);
		}

		private static InvitePlayerJoinGuildRequest Read(InvitePlayerJoinGuildRequest message, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					message = new InvitePlayerJoinGuildRequest();
					ProtoReader.NoteObject(message, reader);
				}
				if (field == 1)
				{
					// When the message has no list yet, a new list is created here, and
					// ReadInt32List appends the field 1 values to it.
					List<int> playerIds = message.playerIds;
					if (playerIds == null)
					{
						playerIds = new List<int>();
					}
					ReadInt32List(playerIds, reader);
				}
				else
				{
					reader.AppendExtensionData(message);
				}
			}
			if (message == null)
			{
				message = new InvitePlayerJoinGuildRequest();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		/// <summary>
		/// Reads one repeated int32 field in either encoding. Unpacked data has a header before
		/// every value, so values are read while the next header repeats the same field number.
		/// Packed data is one length-delimited block, read until the sub-item runs out. For
		/// example, field 1 holding [3, 300] arrives as header 0x0A, length 3, then the bytes 03 AC
		/// 02.
		/// </summary>
		private static void ReadInt32List(List<int> values, ProtoReader reader)
		{
			if (reader.WireType != WireType.String)
			{
				int fieldNumber = reader.FieldNumber;
				do
				{
					values.Add(reader.ReadInt32());
				} while (reader.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				// EndSubItem must follow the loop so the reader's position and limit return to the
				// enclosing message.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				while (ProtoReader.HasSubValue(WireType.Variant, reader))
				{
					values.Add(reader.ReadInt32());
				}
				ProtoReader.EndSubItem(token, reader);
			}
		}

		/// <summary>
		/// use_time goes out as a 64-bit varint while item_id stays int32.
		/// </summary>
		private static void Write(ItemUseInf message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(ItemUseInf))
			{
				ThrowUnexpectedSubtype(typeof(ItemUseInf), message.GetType());
			}
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(message.item_id, writer);
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt64(message.use_time, writer);
			ProtoWriter.AppendExtensionData(message, writer);
		}

		private static ItemUseInf Read(ItemUseInf message, ProtoReader reader)
		{
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (message == null)
				{
					message = new ItemUseInf();
					ProtoReader.NoteObject(message, reader);
				}
				switch (field)
				{
					case 1:
						message.item_id = reader.ReadInt32();
						break;
					case 2:
						// Read as int64 to mirror WriteInt64 in the writer.
						message.use_time = reader.ReadInt64();
						break;
					default:
						reader.AppendExtensionData(message);
						break;
				}
			}
			if (message == null)
			{
				message = new ItemUseInf();
				ProtoReader.NoteObject(message, reader);
			}
			return message;
		}

		private static void Write(ItemUseInfAnswer message, ProtoWriter writer)
		{
			if (message.GetType() != typeof(ItemUseInfAnswer))
			{
				ThrowUnexpectedSubtype(typeof(ItemUseInfAnswer), message.GetType());
			}
			// Entries go out in list order, each as a separate length-delimited field 1 sub-item
			// framed by its own StartSubItem/EndSubItem pair.
			List<ItemUseInf> itemUseInf = message.itemUseInf;
			if (itemUseInf != null)
			{
				foreach (ItemUseInf item in itemUseInf)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// Extension data is appended after the known fields, so unknown fields kept from an
			// earlier read are written back last.
			ProtoWriter.AppendExtensionData(message, writer);
		}
	}
}
