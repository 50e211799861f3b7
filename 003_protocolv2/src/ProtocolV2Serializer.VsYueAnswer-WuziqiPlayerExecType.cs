/*
 * Serializes and deserializes a set of protobuf messages by hand with protobuf-net's ProtoWriter
 * and ProtoReader, using one static Write and one Read overload per message type inside the
 * partial ProtocolV2Serializer type model. Each Write first rejects derived runtime types. It then
 * emits the known fields in field-number order with their protobuf wire types, maps enum members
 * to fixed wire integers, and finally re-emits any unknown fields kept in the message's extension
 * data. Each Read loops over field headers until the reader reports 0, creates the target object
 * lazily on the first field, registers it with NoteObject and stores unrecognised fields as
 * extension data. Nested messages and repeated entries are framed by StartSubItem/EndSubItem
 * pairs, which must stay balanced around each nested Write or Read call.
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
		/// Writes a VsYueAnswer as fields 1 (ok), 2 (targetPid), 3 (type) and optionally 4 (token).
		/// Fields 1 to 3 are written even when they hold false or zero, so a reader always receives
		/// them.
		/// </summary>
		private static void Write(VsYueAnswer message, ProtoWriter writer)
		{
			// Exact type comparison: an instance of a subclass of VsYueAnswer is refused with an
			// exception rather than serialized without its extra members.
			if(((object)(message)).GetType() != (object)typeof(VsYueAnswer))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(VsYueAnswer), ((object)(message)).GetType());
			}
			bool ok = (bool)message.ok;
			// Header for field 1 with the Variant wire type; in protobuf this is the tag byte (1
			// << 3) | 0 = 8, followed by 1 or 0 for the bool.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(ok, writer);
			int targetPid = (int)message.targetPid;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			// Negative ints are written as sign-extended varints, so a negative targetPid takes
			// ten bytes on the wire, while 7 takes one byte after the tag 16.
			ProtoWriter.WriteInt32(targetPid, writer);
			VsGameType gameType = message.type;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			// Enum members are mapped to explicit wire numbers 1 to 5 instead of relying on their
			// CLR values; for example GT3VS3 is written as 2 and GTCustomPK as 5.
			switch(gameType)
			{
				case VsGameType.GT1VS1:
				ProtoWriter.WriteInt32(1, writer);
				break;
				case VsGameType.GT3VS3:
				ProtoWriter.WriteInt32(2, writer);
				break;
				case VsGameType.GTCoin:
				ProtoWriter.WriteInt32(3, writer);
				break;
				case VsGameType.GTMoray:
				ProtoWriter.WriteInt32(4, writer);
				break;
				case VsGameType.GTCustomPK:
				ProtoWriter.WriteInt32(5, writer);
				break;
				default:
				// Any value outside the five named members, such as an arbitrary integer cast to
				// VsGameType, stops serialization with an exception after the field-3 header has
				// already been written.
				ProtoWriter.ThrowEnumException(writer, gameType);
				break;
			}
			string token = (string)message.token;
			// The token is optional on the wire: null and the empty string are both omitted, so a
			// reader cannot tell them apart and keeps whatever token its target instance already
			// holds.
			if(token != null && token != "")
			{
				// Field 4 uses the String (length-delimited) wire type, tag (4 << 3) | 2 = 34,
				// followed by the byte length and the encoded text.
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				ProtoWriter.WriteString(token, writer);
			}
			// Unknown fields captured by an earlier Read are written back last, so a message that
			// passes through this code keeps fields it does not declare.
			ProtoWriter.AppendExtensionData(((IExtensible)(Object)(message)), writer);
		}
		/// <summary>
		/// Reads a VsYueAnswer, merging into message when one is passed in; a null message is
		/// replaced by a new instance as soon as any field arrives.
		/// </summary>
		private static VsYueAnswer Read(VsYueAnswer message, ProtoReader reader)
		{
			// Declared outside the loop, so it persists across repeated field-3 entries; when
			// field 3 appears more than once, the last value wins.
			VsGameType gameType = default(VsGameType);
			int field;
			// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
			// and that ends the loop.
			while((field = reader.ReadFieldHeader()) > 0)
			{
				switch(field)
				{
					case 1:
					{
						// NoteObject hands the newly created instance to the reader before any of
						// its fields are filled; every case repeats this so that whichever field
						// comes first triggers the creation.
						if((object)(message) == null)
						{
							VsYueAnswer obj = new VsYueAnswer();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						bool ok = reader.ReadBoolean();
						message.ok = ok;
						break;
					}
					case 2:
					{
						if((object)(message) == null)
						{
							VsYueAnswer obj = new VsYueAnswer();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						int targetPid = reader.ReadInt32();
						message.targetPid = targetPid;
						break;
					}
					case 3:
					{
						if((object)(message) == null)
						{
							VsYueAnswer obj = new VsYueAnswer();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						int rawValue = (int)reader.ReadInt32();
						// Reverse of the write mapping: 1 becomes GT1VS1 and 5 becomes GTCustomPK.
						// A value such as 6 throws instead of being kept as an unknown number.
						switch(rawValue)
						{
							case 1:
							gameType = VsGameType.GT1VS1;
							break;
							case 2:
							gameType = VsGameType.GT3VS3;
							break;
							case 3:
							gameType = VsGameType.GTCoin;
							break;
							case 4:
							gameType = VsGameType.GTMoray;
							break;
							case 5:
							gameType = VsGameType.GTCustomPK;
							break;
							default:
							reader.ThrowEnumException(typeof(VsGameType), rawValue);
							break;
						}
						VsGameType type = gameType;
						message.type = type;
						break;
					}
					case 4:
					{
						if((object)(message) == null)
						{
							VsYueAnswer obj = new VsYueAnswer();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						string token = reader.ReadString();
						if(token != null)
						{
							message.token = token;
						}
						break;
					}
					default:
					{
						if((object)(message) == null)
						{
							VsYueAnswer obj = new VsYueAnswer();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						// Any field number other than 1 to 4 is stored in the message's extension
						// data, so Write can emit it again.
						reader.AppendExtensionData(((IExtensible)(Object)(message)));
						break;
					}
				}
			}
			// With an empty payload the loop never runs; this still returns a fresh, registered
			// instance instead of null.
			if((object)(message) == null)
			{
				VsYueAnswer obj = new VsYueAnswer();
				ProtoReader.NoteObject(obj, reader);
				message = obj;
			}
			return message;
		}
		/// <summary>
		/// Writes a VsYueRequest: targetPid (field 1) and type (field 2) are always written, using
		/// the same game-type numbering as VsYueAnswer's field 3, so both messages agree on values
		/// 1 to 5.
		/// </summary>
		private static void Write(VsYueRequest message, ProtoWriter writer)
		{
			if(((object)(message)).GetType() != (object)typeof(VsYueRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(VsYueRequest), ((object)(message)).GetType());
			}
			int targetPid = (int)message.targetPid;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(targetPid, writer);
			VsGameType gameType = message.type;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			switch(gameType)
			{
				case VsGameType.GT1VS1:
				ProtoWriter.WriteInt32(1, writer);
				break;
				case VsGameType.GT3VS3:
				ProtoWriter.WriteInt32(2, writer);
				break;
				case VsGameType.GTCoin:
				ProtoWriter.WriteInt32(3, writer);
				break;
				case VsGameType.GTMoray:
				ProtoWriter.WriteInt32(4, writer);
				break;
				case VsGameType.GTCustomPK:
				ProtoWriter.WriteInt32(5, writer);
				break;
				default:
				ProtoWriter.ThrowEnumException(writer, gameType);
				break;
			}
			ProtoWriter.AppendExtensionData(((IExtensible)(Object)(message)), writer);
		}
		/// <summary>
		/// Same lazy-create and merge pattern as the VsYueAnswer reader, with shifted field
		/// numbers: targetPid is field 1 and the game type is field 2.
		/// </summary>
		private static VsYueRequest Read(VsYueRequest message, ProtoReader reader)
		{
			VsGameType gameType = default(VsGameType);
			int field;
			while((field = reader.ReadFieldHeader()) > 0)
			{
				switch(field)
				{
					case 1:
					{
						if((object)(message) == null)
						{
							VsYueRequest obj = new VsYueRequest();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						int targetPid = reader.ReadInt32();
						message.targetPid = targetPid;
						break;
					}
					case 2:
					{
						if((object)(message) == null)
						{
							VsYueRequest obj = new VsYueRequest();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						int rawValue = (int)reader.ReadInt32();
						// For example, raw 4 maps to GTMoray; any number outside 1 to 5 throws.
						switch(rawValue)
						{
							case 1:
							gameType = VsGameType.GT1VS1;
							break;
							case 2:
							gameType = VsGameType.GT3VS3;
							break;
							case 3:
							gameType = VsGameType.GTCoin;
							break;
							case 4:
							gameType = VsGameType.GTMoray;
							break;
							case 5:
							gameType = VsGameType.GTCustomPK;
							break;
							default:
							reader.ThrowEnumException(typeof(VsGameType), rawValue);
							break;
						}
						VsGameType type = gameType;
						message.type = type;
						break;
					}
					default:
					{
						if((object)(message) == null)
						{
							VsYueRequest obj = new VsYueRequest();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						reader.AppendExtensionData(((IExtensible)(Object)(message)));
						break;
					}
				}
			}
			if((object)(message) == null)
			{
				VsYueRequest obj = new VsYueRequest();
				ProtoReader.NoteObject(obj, reader);
				message = obj;
			}
			return message;
		}
		/// <summary>
		/// Writes WelcomeNotify; its two string fields follow different omission rules.
		/// </summary>
		private static void Write(WelcomeNotify message, ProtoWriter writer)
		{
			if(((object)(message)).GetType() != (object)typeof(WelcomeNotify))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(WelcomeNotify), ((object)(message)).GetType());
			}
			string key = (string)message.key;
			// key is omitted only when null, so an empty key is still written as field 1 with
			// length 0 and reads back as "" rather than the instance's own value.
			if(key != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(key, writer);
			}
			string needVer = (string)message.needVer;
			// Unlike key, needVer is also dropped when it is empty.
			if(needVer != null && needVer != "")
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(needVer, writer);
			}
			ProtoWriter.AppendExtensionData(((IExtensible)(Object)(message)), writer);
		}
		/// <summary>
		/// Reads WelcomeNotify fields 1 (key) and 2 (needVer); each overwrites the current value
		/// only when the string read is non-null.
		/// </summary>
		private static WelcomeNotify Read(WelcomeNotify message, ProtoReader reader)
		{
			int field;
			while((field = reader.ReadFieldHeader()) > 0)
			{
				switch(field)
				{
					case 1:
					{
						if((object)(message) == null)
						{
							WelcomeNotify obj = new WelcomeNotify();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						string key = reader.ReadString();
						if(key != null)
						{
							message.key = key;
						}
						break;
					}
					case 2:
					{
						if((object)(message) == null)
						{
							WelcomeNotify obj = new WelcomeNotify();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						string needVer = reader.ReadString();
						if(needVer != null)
						{
							message.needVer = needVer;
						}
						break;
					}
					default:
					{
						if((object)(message) == null)
						{
							WelcomeNotify obj = new WelcomeNotify();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						reader.AppendExtensionData(((IExtensible)(Object)(message)));
						break;
					}
				}
			}
			if((object)(message) == null)
			{
				WelcomeNotify obj = new WelcomeNotify();
				ProtoReader.NoteObject(obj, reader);
				message = obj;
			}
			return message;
		}
		/// <summary>
		/// Writes WorldLoginAnswer: state is always written, while roleId is skipped at 0 and
		/// nowSid is skipped when null or empty; in those cases the receiving instance keeps its
		/// own values.
		/// </summary>
		private static void Write(WorldLoginAnswer message, ProtoWriter writer)
		{
			if(((object)(message)).GetType() != (object)typeof(WorldLoginAnswer))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(WorldLoginAnswer), ((object)(message)).GetType());
			}
			int state = (int)message.state;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(state, writer);
			int roleId = (int)message.roleId;
			// Zero counts as not set: roleId 0 produces no bytes, while roleId 12 produces the tag
			// 16 followed by 12.
			if(roleId != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteInt32(roleId, writer);
			}
			string nowSid = (string)message.nowSid;
			if(nowSid != null && nowSid != "")
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(nowSid, writer);
			}
			ProtoWriter.AppendExtensionData(((IExtensible)(Object)(message)), writer);
		}
		/// <summary>
		/// Reads WorldLoginAnswer fields 1 (state), 2 (roleId) and 3 (nowSid) in whatever order
		/// they arrive; a later duplicate overwrites an earlier one.
		/// </summary>
		private static WorldLoginAnswer Read(WorldLoginAnswer message, ProtoReader reader)
		{
			int field;
			while((field = reader.ReadFieldHeader()) > 0)
			{
				switch(field)
				{
					case 1:
					{
						if((object)(message) == null)
						{
							WorldLoginAnswer obj = new WorldLoginAnswer();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						int state = reader.ReadInt32();
						message.state = state;
						break;
					}
					case 2:
					{
						if((object)(message) == null)
						{
							WorldLoginAnswer obj = new WorldLoginAnswer();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						int roleId = reader.ReadInt32();
						message.roleId = roleId;
						break;
					}
					case 3:
					{
						if((object)(message) == null)
						{
							WorldLoginAnswer obj = new WorldLoginAnswer();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						string nowSid = reader.ReadString();
						if(nowSid != null)
						{
							message.nowSid = nowSid;
						}
						break;
					}
					default:
					{
						if((object)(message) == null)
						{
							WorldLoginAnswer obj = new WorldLoginAnswer();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						reader.AppendExtensionData(((IExtensible)(Object)(message)));
						break;
					}
				}
			}
			if((object)(message) == null)
			{
				WorldLoginAnswer obj = new WorldLoginAnswer();
				ProtoReader.NoteObject(obj, reader);
				message = obj;
			}
			return message;
		}
		/// <summary>
		/// Writes WorldLoginRequest with its single sessionId field; only null is omitted, so an
		/// empty string is still sent as a zero-length field 1.
		/// </summary>
		private static void Write(WorldLoginRequest message, ProtoWriter writer)
		{
			if(((object)(message)).GetType() != (object)typeof(WorldLoginRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(WorldLoginRequest), ((object)(message)).GetType());
			}
			string sessionId = (string)message.sessionId;
			if(sessionId != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(sessionId, writer);
			}
			ProtoWriter.AppendExtensionData(((IExtensible)(Object)(message)), writer);
		}
		/// <summary>
		/// Reads the single sessionId field (1); every other field number goes to extension data.
		/// </summary>
		private static WorldLoginRequest Read(WorldLoginRequest message, ProtoReader reader)
		{
			int field;
			while((field = reader.ReadFieldHeader()) > 0)
			{
				switch(field)
				{
					case 1:
					{
						if((object)(message) == null)
						{
							WorldLoginRequest obj = new WorldLoginRequest();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						string sessionId = reader.ReadString();
						if(sessionId != null)
						{
							message.sessionId = sessionId;
						}
						break;
					}
					default:
					{
						if((object)(message) == null)
						{
							WorldLoginRequest obj = new WorldLoginRequest();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						reader.AppendExtensionData(((IExtensible)(Object)(message)));
						break;
					}
				}
			}
			if((object)(message) == null)
			{
				WorldLoginRequest obj = new WorldLoginRequest();
				ProtoReader.NoteObject(obj, reader);
				message = obj;
			}
			return message;
		}
		/// <summary>
		/// WorldLogoutAnswer shares the layout of WorldLoginRequest: field 1 holds sessionId, which
		/// is written unless it is null.
		/// </summary>
		private static void Write(WorldLogoutAnswer message, ProtoWriter writer)
		{
			if(((object)(message)).GetType() != (object)typeof(WorldLogoutAnswer))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(WorldLogoutAnswer), ((object)(message)).GetType());
			}
			string sessionId = (string)message.sessionId;
			if(sessionId != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(sessionId, writer);
			}
			ProtoWriter.AppendExtensionData(((IExtensible)(Object)(message)), writer);
		}
		/// <summary>
		/// Mirrors the WorldLoginRequest reader for WorldLogoutAnswer, including the non-null check
		/// before assignment.
		/// </summary>
		private static WorldLogoutAnswer Read(WorldLogoutAnswer message, ProtoReader reader)
		{
			int field;
			while((field = reader.ReadFieldHeader()) > 0)
			{
				switch(field)
				{
					case 1:
					{
						if((object)(message) == null)
						{
							WorldLogoutAnswer obj = new WorldLogoutAnswer();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						string sessionId = reader.ReadString();
						if(sessionId != null)
						{
							message.sessionId = sessionId;
						}
						break;
					}
					default:
					{
						if((object)(message) == null)
						{
							WorldLogoutAnswer obj = new WorldLogoutAnswer();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						reader.AppendExtensionData(((IExtensible)(Object)(message)));
						break;
					}
				}
			}
			if((object)(message) == null)
			{
				WorldLogoutAnswer obj = new WorldLogoutAnswer();
				ProtoReader.NoteObject(obj, reader);
				message = obj;
			}
			return message;
		}
		/// <summary>
		/// WorldLogoutRequest declares no fields, so the only bytes written are its extension data;
		/// an instance without any extension data serializes to an empty payload.
		/// </summary>
		private static void Write(WorldLogoutRequest message, ProtoWriter writer)
		{
			if(((object)(message)).GetType() != (object)typeof(WorldLogoutRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(WorldLogoutRequest), ((object)(message)).GetType());
			}
			ProtoWriter.AppendExtensionData(((IExtensible)(Object)(message)), writer);
		}
		/// <summary>
		/// Every incoming field falls into the default branch, so all received data is kept as
		/// extension data.
		/// </summary>
		private static WorldLogoutRequest Read(WorldLogoutRequest message, ProtoReader reader)
		{
			int field;
			while((field = reader.ReadFieldHeader()) > 0)
			{
				switch(field)
				{
					default:
					{
						if((object)(message) == null)
						{
							WorldLogoutRequest obj = new WorldLogoutRequest();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						reader.AppendExtensionData(((IExtensible)(Object)(message)));
						break;
					}
				}
			}
			if((object)(message) == null)
			{
				WorldLogoutRequest obj = new WorldLogoutRequest();
				ProtoReader.NoteObject(obj, reader);
				message = obj;
			}
			return message;
		}
		/// <summary>
		/// Writes the coordinates x (field 1) and y (field 2) unconditionally, so (0, 0) is still
		/// sent explicitly as the four bytes 8, 0, 16, 0.
		/// </summary>
		private static void Write(WuziqiCard message, ProtoWriter writer)
		{
			if(((object)(message)).GetType() != (object)typeof(WuziqiCard))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(WuziqiCard), ((object)(message)).GetType());
			}
			int x = (int)message.x;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(x, writer);
			int y = (int)message.y;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(y, writer);
			ProtoWriter.AppendExtensionData(((IExtensible)(Object)(message)), writer);
		}
		/// <summary>
		/// Reads x and y; a coordinate missing from the input leaves the instance's current value
		/// in place.
		/// </summary>
		private static WuziqiCard Read(WuziqiCard message, ProtoReader reader)
		{
			int field;
			while((field = reader.ReadFieldHeader()) > 0)
			{
				switch(field)
				{
					case 1:
					{
						if((object)(message) == null)
						{
							WuziqiCard obj = new WuziqiCard();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						int x = reader.ReadInt32();
						message.x = x;
						break;
					}
					case 2:
					{
						if((object)(message) == null)
						{
							WuziqiCard obj = new WuziqiCard();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						int y = reader.ReadInt32();
						message.y = y;
						break;
					}
					default:
					{
						if((object)(message) == null)
						{
							WuziqiCard obj = new WuziqiCard();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						reader.AppendExtensionData(((IExtensible)(Object)(message)));
						break;
					}
				}
			}
			if((object)(message) == null)
			{
				WuziqiCard obj = new WuziqiCard();
				ProtoReader.NoteObject(obj, reader);
				message = obj;
			}
			return message;
		}
		/// <summary>
		/// Writes WuziqiEndGameNotify: an optional side in field 1 and zero or more player entries
		/// as repeated sub-messages in field 2.
		/// </summary>
		private static void Write(WuziqiEndGameNotify message, ProtoWriter writer)
		{
			if(((object)(message)).GetType() != (object)typeof(WuziqiEndGameNotify))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(WuziqiEndGameNotify), ((object)(message)).GetType());
			}
			WuziqiSideType side = message.side;
			// RED is treated as the default and is not written, so only BLUE reaches the wire, as
			// field 1 with value 2; a reader that gets no field 1 keeps its instance's own side
			// value.
			if(side != WuziqiSideType.RED)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				WuziqiSideType sideValue = side;
				switch(sideValue)
				{
					case WuziqiSideType.RED:
					ProtoWriter.WriteInt32(1, writer);
					break;
					case WuziqiSideType.BLUE:
					ProtoWriter.WriteInt32(2, writer);
					break;
					default:
					ProtoWriter.ThrowEnumException(writer, sideValue);
					break;
				}
			}
			// A null list writes nothing, and an empty list also writes nothing, so the two cases
			// look the same to a reader.
			List<WuziqiPlayerInfo> players = message.players;
			if(players != null)
			{
				List<WuziqiPlayerInfo> list = (List<WuziqiPlayerInfo>)players;
				foreach(WuziqiPlayerInfo player in (list))
				{
					// Each player is a separate field-2 entry rather than a packed array: a
					// length-delimited header, followed by the player written through the
					// WuziqiPlayerInfo overload.
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					// The StartSubItem token must be passed to EndSubItem after the nested write,
					// which settles the length prefix once the nested bytes are known.
					SubItemToken token = ProtoWriter.StartSubItem(player, writer);
					Write(player, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			ProtoWriter.AppendExtensionData(((IExtensible)(Object)(message)), writer);
		}
		/// <summary>
		/// Reads WuziqiEndGameNotify; side values 1 and 2 map to RED and BLUE, and anything else
		/// throws.
		/// </summary>
		private static WuziqiEndGameNotify Read(WuziqiEndGameNotify message, ProtoReader reader)
		{
			WuziqiSideType sideValue = default(WuziqiSideType);
			int field;
			while((field = reader.ReadFieldHeader()) > 0)
			{
				switch(field)
				{
					case 1:
					{
						if((object)(message) == null)
						{
							WuziqiEndGameNotify obj = new WuziqiEndGameNotify();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						int rawValue = (int)reader.ReadInt32();
						switch(rawValue)
						{
							case 1:
							sideValue = WuziqiSideType.RED;
							break;
							case 2:
							sideValue = WuziqiSideType.BLUE;
							break;
							default:
							reader.ThrowEnumException(typeof(WuziqiSideType), rawValue);
							break;
						}
						WuziqiSideType side = sideValue;
						message.side = side;
						break;
					}
					case 2:
					{
						if((object)(message) == null)
						{
							WuziqiEndGameNotify obj = new WuziqiEndGameNotify();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						// Entries are added to the list taken from message.players, or to a new
						// local list when that property is null.
						List<WuziqiPlayerInfo> players = message.players;
						if(players == null)
						{
							players = new List<WuziqiPlayerInfo>();
						}
						// The current field number is remembered so that TryReadFieldHeader below
						// consumes a following header only when it has the same number. A run of
						// consecutive player entries is therefore read in one pass, and any other
						// field is left for the outer loop.
						int fieldNumber = reader.FieldNumber;
						do
						{
							List<WuziqiPlayerInfo> list = (List<WuziqiPlayerInfo>)players;
							// StartSubItem reads the entry's length prefix and bounds the nested
							// Read to it; EndSubItem then returns the reader to the enclosing
							// message.
							SubItemToken token = ProtoReader.StartSubItem(reader);
							// Passing null makes the WuziqiPlayerInfo reader create a fresh object
							// for every entry instead of merging into an earlier one.
							WuziqiPlayerInfo info = Read((WuziqiPlayerInfo)null, reader);
							ProtoReader.EndSubItem(token, reader);
							list.Add(info);
						}
						while(reader.TryReadFieldHeader(fieldNumber));
						break;
					}
					default:
					{
						if((object)(message) == null)
						{
							WuziqiEndGameNotify obj = new WuziqiEndGameNotify();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						reader.AppendExtensionData(((IExtensible)(Object)(message)));
						break;
					}
				}
			}
			if((object)(message) == null)
			{
				WuziqiEndGameNotify obj = new WuziqiEndGameNotify();
				ProtoReader.NoteObject(obj, reader);
				message = obj;
			}
			return message;
		}
		/// <summary>
		/// Writes the optional exec sub-message as field 1; a null exec produces no field at all.
		/// </summary>
		private static void Write(WuziqiPlayerExecNotify message, ProtoWriter writer)
		{
			if(((object)(message)).GetType() != (object)typeof(WuziqiPlayerExecNotify))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(WuziqiPlayerExecNotify), ((object)(message)).GetType());
			}
			WuziqiqiPlayerExec exec = (WuziqiqiPlayerExec)message.exec;
			if((object)(exec) != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(exec, writer);
				Write(exec, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			ProtoWriter.AppendExtensionData(((IExtensible)(Object)(message)), writer);
		}
		/// <summary>
		/// Reads WuziqiPlayerExecNotify; field 1 is merged into the existing exec when there is
		/// one.
		/// </summary>
		private static WuziqiPlayerExecNotify Read(WuziqiPlayerExecNotify message, ProtoReader reader)
		{
			int field;
			while((field = reader.ReadFieldHeader()) > 0)
			{
				switch(field)
				{
					case 1:
					{
						if((object)(message) == null)
						{
							WuziqiPlayerExecNotify obj = new WuziqiPlayerExecNotify();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						WuziqiqiPlayerExec exec = message.exec;
						{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Passing the current exec lets the nested reader merge new fields into
						// it. When exec is null, the nested reader creates the instance itself,
						// and only a non-null result is stored back.
						WuziqiqiPlayerExec read = Read(exec, reader);
						ProtoReader.EndSubItem(token, reader);
						WuziqiqiPlayerExec result = (WuziqiqiPlayerExec)read;
						if((object)(result) != null)
						{
							message.exec = result;
						}
						}
						break;
					}
					default:
					{
						if((object)(message) == null)
						{
							WuziqiPlayerExecNotify obj = new WuziqiPlayerExecNotify();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						reader.AppendExtensionData(((IExtensible)(Object)(message)));
						break;
					}
				}
			}
			if((object)(message) == null)
			{
				WuziqiPlayerExecNotify obj = new WuziqiPlayerExecNotify();
				ProtoReader.NoteObject(obj, reader);
				message = obj;
			}
			return message;
		}
		/// <summary>
		/// Same layout as WuziqiPlayerExecNotify: field 1 holds the optional exec sub-message,
		/// framed as a length-delimited sub-item.
		/// </summary>
		private static void Write(WuziqiPlayerExecRequest message, ProtoWriter writer)
		{
			if(((object)(message)).GetType() != (object)typeof(WuziqiPlayerExecRequest))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(WuziqiPlayerExecRequest), ((object)(message)).GetType());
			}
			WuziqiqiPlayerExec exec = (WuziqiqiPlayerExec)message.exec;
			if((object)(exec) != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(exec, writer);
				Write(exec, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			ProtoWriter.AppendExtensionData(((IExtensible)(Object)(message)), writer);
		}
		/// <summary>
		/// Mirrors the WuziqiPlayerExecNotify reader for WuziqiPlayerExecRequest, merging repeated
		/// field-1 entries into one exec.
		/// </summary>
		private static WuziqiPlayerExecRequest Read(WuziqiPlayerExecRequest message, ProtoReader reader)
		{
			int field;
			while((field = reader.ReadFieldHeader()) > 0)
			{
				switch(field)
				{
					case 1:
					{
						if((object)(message) == null)
						{
							WuziqiPlayerExecRequest obj = new WuziqiPlayerExecRequest();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						WuziqiqiPlayerExec exec = message.exec;
						{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						WuziqiqiPlayerExec read = Read(exec, reader);
						ProtoReader.EndSubItem(token, reader);
						WuziqiqiPlayerExec result = (WuziqiqiPlayerExec)read;
						if((object)(result) != null)
						{
							message.exec = result;
						}
						}
						break;
					}
					default:
					{
						if((object)(message) == null)
						{
							WuziqiPlayerExecRequest obj = new WuziqiPlayerExecRequest();
							ProtoReader.NoteObject(obj, reader);
							message = obj;
						}
						reader.AppendExtensionData(((IExtensible)(Object)(message)));
						break;
					}
				}
			}
			if((object)(message) == null)
			{
				WuziqiPlayerExecRequest obj = new WuziqiPlayerExecRequest();
				ProtoReader.NoteObject(obj, reader);
				message = obj;
			}
			return message;
		}
		/// <summary>
		/// Writes an enum value on its own as field 1, using wire numbers 1 to 4 for PUT, EXIT,
		/// GIVE_UP and DRAW. Unlike the message writers, it has no subtype check and no extension
		/// data.
		/// </summary>
		private static void Write(WuziqiPlayerExecType value, ProtoWriter writer)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch(value)
			{
				case WuziqiPlayerExecType.PUT:
				ProtoWriter.WriteInt32(1, writer);
				break;
				case WuziqiPlayerExecType.EXIT:
				ProtoWriter.WriteInt32(2, writer);
				break;
				case WuziqiPlayerExecType.GIVE_UP:
				ProtoWriter.WriteInt32(3, writer);
				break;
				case WuziqiPlayerExecType.DRAW:
				ProtoWriter.WriteInt32(4, writer);
				break;
				default:
				ProtoWriter.ThrowEnumException(writer, value);
				break;
			}
		}
		/// <summary>
		/// Reads one varint without reading a field header first, so the reader must already be
		/// positioned on the value. The value parameter is ignored; for example, 3 gives GIVE_UP,
		/// while 0 or 5 throws.
		/// </summary>
		private static WuziqiPlayerExecType Read(WuziqiPlayerExecType value, ProtoReader reader)
		{
			WuziqiPlayerExecType result = default(WuziqiPlayerExecType);
			int rawValue = (int)reader.ReadInt32();
			switch(rawValue)
			{
				case 1:
				result = WuziqiPlayerExecType.PUT;
				break;
				case 2:
				result = WuziqiPlayerExecType.EXIT;
				break;
				case 3:
				result = WuziqiPlayerExecType.GIVE_UP;
				break;
				case 4:
				result = WuziqiPlayerExecType.DRAW;
				break;
				default:
				reader.ThrowEnumException(typeof(WuziqiPlayerExecType), rawValue);
				break;
			}
			return result;
		}
    }
}
