/*
 * Converts a set of message types and one enum to and from the protobuf wire format, as paired
 * static Write and Read overloads on the partial ProtocolV2Serializer. Each message Write first
 * checks the exact runtime type, then emits fields in field-number order, passes each nested
 * player or card to its own Write overload inside a StartSubItem/EndSubItem pair, and ends by
 * replaying stored unknown fields. Each message Read loops over field headers, creates the message
 * on the first field it meets, and keeps unknown field numbers as extension data. Enum values
 * travel as plain ints, and only the numbers listed in each switch are passed through in either
 * direction.
 */
using System.Collections.Generic;
using ProtoBuf.Meta;
using System;

namespace protocol.v2 {
	public sealed partial class ProtocolV2Serializer : TypeModel {
		/// <summary>
		/// Reads fields until the header loop ends and fills message in place, or builds a new one
		/// if null was passed. Known fields 1 to 4 set type, sender, token and createTime, and any
		/// other field number is kept as extension data.
		/// </summary>
		private static VsBeiYueNotify Read(VsBeiYueNotify message, ProtoBuf.ProtoReader reader) {
			int field;
			// ReadFieldHeader gives the next field number, or a value of 0 or less when the
			// current message or sub-item has no more fields, which ends the loop.
			while ((field = reader.ReadFieldHeader()) > 0) {
				VsGameType gameType = default(VsGameType);
				switch (field) {
					case 1:
						// The instance is created only when the first field arrives, and
						// NoteObject registers it with the reader before any member is stored, so
						// every case repeats this check.
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new VsBeiYueNotify(), reader);
						}
						// Only wire values 1 to 5 are mapped onto VsGameType. A value such as 7
						// falls through to ThrowEnumException instead of being cast blindly.
						int typeValue = reader.ReadInt32();
						switch (typeValue) {
							case 1:
								gameType = (VsGameType)1;
								break;
							case 2:
								gameType = (VsGameType)2;
								break;
							case 3:
								gameType = (VsGameType)3;
								break;
							case 4:
								gameType = (VsGameType)4;
								break;
							case 5:
								gameType = (VsGameType)5;
								break;
							default:
								reader.ThrowEnumException(typeof(VsGameType), typeValue);
								break;
						}
						message.type = gameType;
						continue;
					case 2:

						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new VsBeiYueNotify(), reader);
						}
						// The current sender is handed to the nested Read so an existing object is
						// filled in place. The sub-item token from StartSubItem must go back to
						// EndSubItem so the reader leaves the nested length-delimited block at its
						// end.
						SynopsisPlayerInfo sender = message.sender;
						ProtoBuf.SubItemToken senderToken = ProtoBuf.ProtoReader.StartSubItem(reader);
						SynopsisPlayerInfo readSender = ProtocolV2Serializer.Read(sender, reader);
						ProtoBuf.ProtoReader.EndSubItem(senderToken, reader);

						// A null result leaves the previous sender untouched rather than clearing
						// it.
						if (readSender != null) {
							message.sender = readSender;
						}
						continue;
					case 3:

						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new VsBeiYueNotify(), reader);
						}
						string tokenValue = reader.ReadString();

						// A null string keeps the existing token. An empty string read from the
						// wire is still stored.
						if (tokenValue != null) {
							message.token = tokenValue;
						}
						continue;
					case 4:

						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new VsBeiYueNotify(), reader);
						}
						long createTime = reader.ReadInt64();
						message.createTime = createTime;
						continue;
				}

				// Field numbers with no case above reach here, and their raw data is kept on the
				// message through IExtensible so a later Write can emit them again.
				if (message == null) {
					ProtoBuf.ProtoReader.NoteObject(message = new VsBeiYueNotify(), reader);
				}
				reader.AppendExtensionData((ProtoBuf.IExtensible)message);
			}

			// With empty input and no instance passed in, a fresh default message is returned
			// instead of null.
			if (message == null) {
				ProtoBuf.ProtoReader.NoteObject(message = new VsBeiYueNotify(), reader);
			}
			return message;
		}

		/// <summary>
		/// Writes type and createTime on every call, even when they hold 0 or a default value.
		/// Sender and token are written only when non-null, and an empty token is still written.
		/// </summary>
		private static void Write(VsBeiYueOffLineNotify message, ProtoBuf.ProtoWriter writer) {
			// Only the exact type is accepted. A subclass would carry members this writer cannot
			// emit, so it is reported through ThrowUnexpectedSubtype.
			if (message.GetType() != typeof(VsBeiYueOffLineNotify)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VsBeiYueOffLineNotify), message.GetType());
			}
			VsGameType gameType = message.type;
			// The header goes out before the switch, so the value written after it must be one of
			// 1 to 5. Any other enum value goes to ThrowEnumException.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			switch (gameType) {
				case (VsGameType)1:
					ProtoBuf.ProtoWriter.WriteInt32(1, writer);

					break;
				case (VsGameType)2:
					ProtoBuf.ProtoWriter.WriteInt32(2, writer);

					break;
				case (VsGameType)3:
					ProtoBuf.ProtoWriter.WriteInt32(3, writer);

					break;
				case (VsGameType)4:
					ProtoBuf.ProtoWriter.WriteInt32(4, writer);

					break;
				case (VsGameType)5:
					ProtoBuf.ProtoWriter.WriteInt32(5, writer);

					break;
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)gameType);

					break;
			}
			SynopsisPlayerInfo sender = message.sender;

			if (sender != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				// StartSubItem opens a length-delimited block for the nested message, and
				// EndSubItem with the same token closes it after the nested Write.
				ProtoBuf.SubItemToken senderToken = ProtoBuf.ProtoWriter.StartSubItem((object)sender, writer);
				ProtocolV2Serializer.Write(sender, writer);
				ProtoBuf.ProtoWriter.EndSubItem(senderToken, writer);
			}
			string token = message.token;

			if (token != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(token, writer);
			}
			long createTime = message.createTime;
			// createTime has no skip test, so a value of 0 is still sent as field 4.
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(createTime, writer);
			// Unknown fields captured by an earlier Read are written after the known fields.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
		}

		/// <summary>
		/// Same field layout and rules as the VsBeiYueNotify reader: enum 1 to 5, sender merged in
		/// place, null token ignored, unknown fields kept.
		/// </summary>
		private static VsBeiYueOffLineNotify Read(VsBeiYueOffLineNotify message, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				VsGameType gameType = default(VsGameType);
				switch (field) {
					case 1:

						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new VsBeiYueOffLineNotify(), reader);
						}
						int typeValue = reader.ReadInt32();
						switch (typeValue) {
							case 1:
								gameType = (VsGameType)1;
								break;
							case 2:
								gameType = (VsGameType)2;
								break;
							case 3:
								gameType = (VsGameType)3;
								break;
							case 4:
								gameType = (VsGameType)4;
								break;
							case 5:
								gameType = (VsGameType)5;
								break;
							default:
								reader.ThrowEnumException(typeof(VsGameType), typeValue);
								break;
						}
						message.type = gameType;
						continue;
					case 2:

						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new VsBeiYueOffLineNotify(), reader);
						}
						SynopsisPlayerInfo sender = message.sender;
						ProtoBuf.SubItemToken senderToken = ProtoBuf.ProtoReader.StartSubItem(reader);
						SynopsisPlayerInfo readSender = ProtocolV2Serializer.Read(sender, reader);
						ProtoBuf.ProtoReader.EndSubItem(senderToken, reader);

						if (readSender != null) {
							message.sender = readSender;
						}
						continue;
					case 3:

						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new VsBeiYueOffLineNotify(), reader);
						}
						string tokenValue = reader.ReadString();

						if (tokenValue != null) {
							message.token = tokenValue;
						}
						continue;
					case 4:

						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new VsBeiYueOffLineNotify(), reader);
						}
						long createTime = reader.ReadInt64();
						message.createTime = createTime;
						continue;
				}

				if (message == null) {
					ProtoBuf.ProtoReader.NoteObject(message = new VsBeiYueOffLineNotify(), reader);
				}
				reader.AppendExtensionData((ProtoBuf.IExtensible)message);
			}

			if (message == null) {
				ProtoBuf.ProtoReader.NoteObject(message = new VsBeiYueOffLineNotify(), reader);
			}
			return message;
		}

		/// <summary>
		/// Leaves out any field that holds its skip value. For example, side 1, roomId 0, token ""
		/// and reason 1 with empty lists write nothing but extension data. A reader then keeps
		/// whatever values its instance already holds for those fields.
		/// </summary>
		private static void Write(VsEndGameNotify message, ProtoBuf.ProtoWriter writer) {
			if (message.GetType() != typeof(VsEndGameNotify)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VsEndGameNotify), message.GetType());
			}
			VsSideType side = message.side;

			// Side 1 is the value that is not sent. Only side 2 reaches the wire, so the case for
			// 1 inside the switch is not reached from here.
			if (side != (VsSideType)1) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				switch (side) {
					case (VsSideType)1:
						ProtoBuf.ProtoWriter.WriteInt32(1, writer);

						break;
					case (VsSideType)2:
						ProtoBuf.ProtoWriter.WriteInt32(2, writer);

						break;
					default:
						ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)side);

						break;
				}
			}
			List<SynopsisPlayerInfo> players = message.players;

			if (players != null) {
				// Each list element gets its own field-2 header and sub-item. Three players
				// produce three separate field-2 entries, which is the repeated-field layout the
				// reader's do/while expects.
				foreach (SynopsisPlayerInfo player in players) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken playerToken = ProtoBuf.ProtoWriter.StartSubItem((object)player, writer);
					ProtocolV2Serializer.Write(player, writer);
					ProtoBuf.ProtoWriter.EndSubItem(playerToken, writer);
				}
			}
			int roomId = message.roomId;

			// A roomId of 0 is omitted, so on read the field keeps its prior value.
			if (roomId != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(roomId, writer);
			}
			string token = message.token;

			// Both null and empty tokens are left out here, unlike the offline-notify writer,
			// which sends an empty token.
			if (token != null) {

				if (token != "") {
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(token, writer);
				}
			}
			List<VsGameCard> cards = message.cards;

			if (cards != null) {
				// Cards follow the same repeated layout as players, using field number 5.
				foreach (VsGameCard card in cards) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken cardToken = ProtoBuf.ProtoWriter.StartSubItem((object)card, writer);
					ProtocolV2Serializer.Write(card, writer);
					ProtoBuf.ProtoWriter.EndSubItem(cardToken, writer);
				}
			}
			VsEndGameReasonType reason = message.endReasonType;

			// Reason 1 is omitted in the same way as side 1, so only 2 to 6 are written.
			if (reason != (VsEndGameReasonType)1) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
				switch (reason) {
					case (VsEndGameReasonType)1:
						ProtoBuf.ProtoWriter.WriteInt32(1, writer);

						break;
					case (VsEndGameReasonType)2:
						ProtoBuf.ProtoWriter.WriteInt32(2, writer);

						break;
					case (VsEndGameReasonType)3:
						ProtoBuf.ProtoWriter.WriteInt32(3, writer);

						break;
					case (VsEndGameReasonType)4:
						ProtoBuf.ProtoWriter.WriteInt32(4, writer);

						break;
					case (VsEndGameReasonType)5:
						ProtoBuf.ProtoWriter.WriteInt32(5, writer);

						break;
					case (VsEndGameReasonType)6:
						ProtoBuf.ProtoWriter.WriteInt32(6, writer);

						break;
					default:
						ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)reason);

						break;
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
		}

		/// <summary>
		/// Reads side, players, roomId, token, cards and end reason. Repeated fields are read as
		/// consecutive items that share one field number.
		/// </summary>
		private static VsEndGameNotify Read(VsEndGameNotify message, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				// Both enum locals are reset on every pass so a value from an earlier field cannot
				// leak into a later one.
				VsSideType side = default(VsSideType);
				VsEndGameReasonType reason = default(VsEndGameReasonType);
				switch (field) {
					case 1:

						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new VsEndGameNotify(), reader);
						}
						int sideValue = reader.ReadInt32();
						switch (sideValue) {
							case 1:
								side = (VsSideType)1;
								break;
							case 2:
								side = (VsSideType)2;
								break;
							default:
								reader.ThrowEnumException(typeof(VsSideType), sideValue);
								break;
						}
						message.side = side;
						continue;
					case 2:

						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new VsEndGameNotify(), reader);
						}
						List<SynopsisPlayerInfo> players = message.players;

						if (players == null) {
							players = new List<SynopsisPlayerInfo>();
						}
						// The current field number is kept so TryReadFieldHeader can keep
						// consuming headers only while they repeat that same number.
						int playersField = reader.FieldNumber;

						// The first item is already positioned by the outer header.
						// TryReadFieldHeader(2) then eats each following header that is also 2, so
						// three back-to-back players mean three passes. A different number leaves
						// that header for the outer loop.
						do {
							ProtoBuf.SubItemToken playerToken = ProtoBuf.ProtoReader.StartSubItem(reader);
							// Passing null makes every element a new instance rather than merging
							// into a shared one.
							SynopsisPlayerInfo player = ProtocolV2Serializer.Read((SynopsisPlayerInfo)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(playerToken, reader);
							players.Add(player);
						}
						while (reader.TryReadFieldHeader(playersField));

						continue;
					case 3:

						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new VsEndGameNotify(), reader);
						}
						int roomId = reader.ReadInt32();
						message.roomId = roomId;
						continue;
					case 4:

						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new VsEndGameNotify(), reader);
						}
						string tokenValue = reader.ReadString();

						if (tokenValue != null) {
							message.token = tokenValue;
						}
						continue;
					case 5:

						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new VsEndGameNotify(), reader);
						}
						List<VsGameCard> cards = message.cards;

						if (cards == null) {
							cards = new List<VsGameCard>();
						}
						// Cards repeat the player pattern under field number 5.
						int cardsField = reader.FieldNumber;

						do {
							ProtoBuf.SubItemToken cardToken = ProtoBuf.ProtoReader.StartSubItem(reader);
							VsGameCard card = ProtocolV2Serializer.Read((VsGameCard)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(cardToken, reader);
							cards.Add(card);
						}
						while (reader.TryReadFieldHeader(cardsField));

						continue;
					case 6:

						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new VsEndGameNotify(), reader);
						}
						// Only wire values 1 to 6 are mapped onto VsEndGameReasonType. Anything
						// else is passed to ThrowEnumException.
						int reasonValue = reader.ReadInt32();
						switch (reasonValue) {
							case 1:
								reason = (VsEndGameReasonType)1;
								break;
							case 2:
								reason = (VsEndGameReasonType)2;
								break;
							case 3:
								reason = (VsEndGameReasonType)3;
								break;
							case 4:
								reason = (VsEndGameReasonType)4;
								break;
							case 5:
								reason = (VsEndGameReasonType)5;
								break;
							case 6:
								reason = (VsEndGameReasonType)6;
								break;
							default:
								reader.ThrowEnumException(typeof(VsEndGameReasonType), reasonValue);
								break;
						}
						message.endReasonType = reason;
						continue;
				}

				if (message == null) {
					ProtoBuf.ProtoReader.NoteObject(message = new VsEndGameNotify(), reader);
				}
				reader.AppendExtensionData((ProtoBuf.IExtensible)message);
			}

			if (message == null) {
				ProtoBuf.ProtoReader.NoteObject(message = new VsEndGameNotify(), reader);
			}
			return message;
		}

		/// <summary>
		/// Writes the enum as field 1 with a varint, accepting only values 1 to 6.
		/// </summary>
		private static void Write(VsEndGameReasonType value, ProtoBuf.ProtoWriter writer) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			switch (value) {
				case (VsEndGameReasonType)1:
					ProtoBuf.ProtoWriter.WriteInt32(1, writer);

					break;
				case (VsEndGameReasonType)2:
					ProtoBuf.ProtoWriter.WriteInt32(2, writer);

					break;
				case (VsEndGameReasonType)3:
					ProtoBuf.ProtoWriter.WriteInt32(3, writer);

					break;
				case (VsEndGameReasonType)4:
					ProtoBuf.ProtoWriter.WriteInt32(4, writer);

					break;
				case (VsEndGameReasonType)5:
					ProtoBuf.ProtoWriter.WriteInt32(5, writer);

					break;
				case (VsEndGameReasonType)6:
					ProtoBuf.ProtoWriter.WriteInt32(6, writer);

					break;
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)value);

					break;
			}
		}

		/// <summary>
		/// Reads a bare Int32 from the reader's current position without reading a field header,
		/// and maps 1 to 6 onto the enum. The incoming value argument plays no part in the result.
		/// </summary>
		private static VsEndGameReasonType Read(VsEndGameReasonType value, ProtoBuf.ProtoReader reader) {
			VsEndGameReasonType reason = default(VsEndGameReasonType);
			int number = reader.ReadInt32();
			switch (number) {
				case 1:
					reason = (VsEndGameReasonType)1;
					break;
				case 2:
					reason = (VsEndGameReasonType)2;
					break;
				case 3:
					reason = (VsEndGameReasonType)3;
					break;
				case 4:
					reason = (VsEndGameReasonType)4;
					break;
				case 5:
					reason = (VsEndGameReasonType)5;
					break;
				case 6:
					reason = (VsEndGameReasonType)6;
					break;
				default:
					reader.ThrowEnumException(typeof(VsEndGameReasonType), number);
					break;
			}
			return reason;
		}

		/// <summary>
		/// Type is always written. Token is written whenever it is non-null, including "", and each
		/// player becomes its own field-3 sub-item.
		/// </summary>
		private static void Write(VsFindPlayerNotify message, ProtoBuf.ProtoWriter writer) {
			if (message.GetType() != typeof(VsFindPlayerNotify)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VsFindPlayerNotify), message.GetType());
			}
			VsGameType gameType = message.type;
			// No skip value applies here, so the type header and one of 1 to 5 are always sent.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			switch (gameType) {
				case (VsGameType)1:
					ProtoBuf.ProtoWriter.WriteInt32(1, writer);

					break;
				case (VsGameType)2:
					ProtoBuf.ProtoWriter.WriteInt32(2, writer);

					break;
				case (VsGameType)3:
					ProtoBuf.ProtoWriter.WriteInt32(3, writer);

					break;
				case (VsGameType)4:
					ProtoBuf.ProtoWriter.WriteInt32(4, writer);

					break;
				case (VsGameType)5:
					ProtoBuf.ProtoWriter.WriteInt32(5, writer);

					break;
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)gameType);

					break;
			}
			string token = message.token;

			// Only null is skipped, so an empty token still produces a field-2 entry with length
			// 0.
			if (token != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(token, writer);
			}
			List<SynopsisPlayerInfo> players = message.players;

			if (players != null) {
				foreach (SynopsisPlayerInfo player in players) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken playerToken = ProtoBuf.ProtoWriter.StartSubItem((object)player, writer);
					ProtocolV2Serializer.Write(player, writer);
					ProtoBuf.ProtoWriter.EndSubItem(playerToken, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
		}

		/// <summary>
		/// Mirrors the VsFindPlayerNotify writer: field 1 is the type, 2 is the token, and 3 is
		/// repeated player sub-items.
		/// </summary>
		private static VsFindPlayerNotify Read(VsFindPlayerNotify message, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				VsGameType gameType = default(VsGameType);
				switch (field) {
					case 1:
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new VsFindPlayerNotify(), reader);
						}
						int typeValue = reader.ReadInt32();
						switch (typeValue) {
							case 1:
								gameType = (VsGameType)1;
								break;
							case 2:
								gameType = (VsGameType)2;
								break;
							case 3:
								gameType = (VsGameType)3;
								break;
							case 4:
								gameType = (VsGameType)4;
								break;
							case 5:
								gameType = (VsGameType)5;
								break;
							default:
								reader.ThrowEnumException(typeof(VsGameType), typeValue);
								break;
						}
						message.type = gameType;
						continue;
					case 2:

						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new VsFindPlayerNotify(), reader);
						}
						string tokenValue = reader.ReadString();

						if (tokenValue != null) {
							message.token = tokenValue;
						}
						continue;
					case 3:

						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new VsFindPlayerNotify(), reader);
						}
						List<SynopsisPlayerInfo> players = message.players;

						if (players == null) {
							players = new List<SynopsisPlayerInfo>();
						}
						// Players repeat under field 3 here, not field 2 as in VsEndGameNotify, so
						// the number is taken from the reader rather than hard-coded.
						int playersField = reader.FieldNumber;

						do {
							ProtoBuf.SubItemToken playerToken = ProtoBuf.ProtoReader.StartSubItem(reader);
							SynopsisPlayerInfo player = ProtocolV2Serializer.Read((SynopsisPlayerInfo)null, reader);
							ProtoBuf.ProtoReader.EndSubItem(playerToken, reader);
							players.Add(player);
						}
						while (reader.TryReadFieldHeader(playersField));

						continue;
				}

				if (message == null) {
					ProtoBuf.ProtoReader.NoteObject(message = new VsFindPlayerNotify(), reader);
				}
				reader.AppendExtensionData((ProtoBuf.IExtensible)message);
			}

			if (message == null) {
				ProtoBuf.ProtoReader.NoteObject(message = new VsFindPlayerNotify(), reader);
			}
			return message;
		}

		/// <summary>
		/// Both fields are skipped at their resting values, so a request with gameType 1 and cancel
		/// false carries only extension data.
		/// </summary>
		private static void Write(VsFindPlayerRequest message, ProtoBuf.ProtoWriter writer) {
			if (message.GetType() != typeof(VsFindPlayerRequest)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VsFindPlayerRequest), message.GetType());
			}
			VsGameType gameType = message.gameType;

			// Game type 1 is omitted, so a reader keeps its own gameType when the field is absent.
			if (gameType != (VsGameType)1) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				switch (gameType) {
					case (VsGameType)1:
						ProtoBuf.ProtoWriter.WriteInt32(1, writer);

						break;
					case (VsGameType)2:
						ProtoBuf.ProtoWriter.WriteInt32(2, writer);

						break;
					case (VsGameType)3:
						ProtoBuf.ProtoWriter.WriteInt32(3, writer);

						break;
					case (VsGameType)4:
						ProtoBuf.ProtoWriter.WriteInt32(4, writer);

						break;
					case (VsGameType)5:
						ProtoBuf.ProtoWriter.WriteInt32(5, writer);

						break;
					default:
						ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)gameType);

						break;
				}
			}
			bool cancel = message.cancel;

			// Only true is written. False is never sent and relies on the reader's existing value.
			if (cancel) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteBoolean(cancel, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
		}

		/// <summary>
		/// Reads gameType from field 1 (values 1 to 5) and cancel from field 2. Other fields become
		/// extension data.
		/// </summary>
		private static VsFindPlayerRequest Read(VsFindPlayerRequest message, ProtoBuf.ProtoReader reader) {
			int field;
			while ((field = reader.ReadFieldHeader()) > 0) {
				VsGameType gameType = default(VsGameType);
				switch (field) {
					case 1:
						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new VsFindPlayerRequest(), reader);
						}
						int typeValue = reader.ReadInt32();
						switch (typeValue) {
							case 1:
								gameType = (VsGameType)1;
								break;
							case 2:
								gameType = (VsGameType)2;
								break;
							case 3:
								gameType = (VsGameType)3;
								break;
							case 4:
								gameType = (VsGameType)4;
								break;
							case 5:
								gameType = (VsGameType)5;
								break;
							default:
								reader.ThrowEnumException(typeof(VsGameType), typeValue);
								break;
						}
						message.gameType = gameType;
						continue;
					case 2:

						if (message == null) {
							ProtoBuf.ProtoReader.NoteObject(message = new VsFindPlayerRequest(), reader);
						}
						// ReadBoolean reads the varint written by WriteBoolean, so the same field
						// number must carry a varint on both sides.
						bool cancel = reader.ReadBoolean();
						message.cancel = cancel;
						continue;
				}

				if (message == null) {
					ProtoBuf.ProtoReader.NoteObject(message = new VsFindPlayerRequest(), reader);
				}
				reader.AppendExtensionData((ProtoBuf.IExtensible)message);
			}

			if (message == null) {
				ProtoBuf.ProtoReader.NoteObject(message = new VsFindPlayerRequest(), reader);
			}
			return message;
		}

		/// <summary>
		/// x and y are always written, even at 0, while side 1 and a null or empty param are left
		/// out.
		/// </summary>
		private static void Write(VsGameCard card, ProtoBuf.ProtoWriter writer) {

			if (card.GetType() != typeof(VsGameCard)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VsGameCard), card.GetType());
			}
			// The coordinates have no skip test, so a card at (0, 0) still writes fields 1 and 2.
			int x = card.x;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(x, writer);
			int y = card.y;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(y, writer);
			VsSideType side = card.side;

			// As in the end-game writer, side 1 is the unsent value, and only side 2 produces
			// field 3.
			if (side != (VsSideType)1) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				switch (side) {
					case (VsSideType)1:
						ProtoBuf.ProtoWriter.WriteInt32(1, writer);

						break;
					case (VsSideType)2:
						ProtoBuf.ProtoWriter.WriteInt32(2, writer);

						break;
					default:
						ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)side);

						break;
				}
			}
			string param = card.param;

			// param must be both non-null and non-empty to be written as field 4.
			if (param != null) {

				if (param != "") {
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(param, writer);
				}
			}
			// Extension data captured from an earlier read of this card is emitted after the known
			// fields.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)card, writer);
		}
	}
}
