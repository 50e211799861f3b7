/*
 * Converts a game's room, player, move and notification messages, a like-relation exchange and
 * guild recommendation messages to and from the protobuf wire format, with one static Write and
 * one Read per type inside the partial serializer. Message Write methods reject subclasses and
 * emit fields in ascending field number. They recurse into the matching Write for nested messages
 * and list elements inside StartSubItem/EndSubItem, and append any stored extension data last.
 * Read methods loop over field headers until the reader reports zero, create the target object on
 * its first field and register it with NoteObject, and keep unknown fields as extension data so
 * they survive a later Write. Enum values travel as explicit integer codes starting at 1, and a
 * value outside the mapped set raises an enum exception in both directions.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
namespace protocol.v2 {
    public sealed partial class ProtocolV2Serializer : global::ProtoBuf.Meta.TypeModel {
        
        /// <summary>
        /// Writes the enum as field 1 with variant wire type, mapping LINK, EXIT and GIVE_UP to 1,
        /// 2 and 3; any other value, such as one cast from an out-of-range integer, reaches
        /// ThrowEnumException instead of being written.
        /// </summary>
        static void Write(LianliankanPlayerExecType obj, ProtoWriter writer) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch((LianliankanPlayerExecType)obj) {
				case LianliankanPlayerExecType.LINK:
					ProtoWriter.WriteInt32((Int32)1, writer);
					break;
				case LianliankanPlayerExecType.EXIT:
					ProtoWriter.WriteInt32((Int32)2, writer);
					break;
				case LianliankanPlayerExecType.GIVE_UP:
					ProtoWriter.WriteInt32((Int32)3, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, obj);
					break;
			}

	}
	
        /// <summary>
        /// Reads one variant integer with no field header of its own and maps 1, 2 and 3 back to
        /// LINK, EXIT and GIVE_UP; the incoming obj is not consulted. The default return after
        /// ThrowEnumException only keeps every path returning a value.
        /// </summary>
        static LianliankanPlayerExecType Read(LianliankanPlayerExecType obj, ProtoReader reader) {
			int num = reader.ReadInt32();
			switch(num) {
				case 1:
					return LianliankanPlayerExecType.LINK;
				case 2:
					return LianliankanPlayerExecType.EXIT;
				case 3:
					return LianliankanPlayerExecType.GIVE_UP;
				default:
					reader.ThrowEnumException(typeof(LianliankanPlayerExecType), num);
					return default(LianliankanPlayerExecType);
			}

	}
	
        static void Write(LianliankanPlayerInfo obj, ProtoWriter writer) {
			// Only the exact type is accepted; a subclass instance goes to ThrowUnexpectedSubtype,
			// because this method writes only the fields declared on LianliankanPlayerInfo.
			Type type = obj.GetType();
			if(type != typeof(LianliankanPlayerInfo)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(LianliankanPlayerInfo), type);
			}
			// uid and sex are written on every call, even when zero, whereas name and pic are
			// skipped when null, so a reader keeps whatever value its object already had for them.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.uid, writer);
			global::System.String val1 = obj.name;
			if(val1 != null) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(val1, writer);
			}
			global::System.String val2 = obj.pic;
			if(val2 != null) {
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(val2, writer);
			}
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.sex, writer);
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			// Side codes are RED = 1 and BLUE = 2, the same mapping the standalone
			// LianliankanSideType Write uses; any other value throws.
			switch((LianliankanSideType)obj.side) {
				case LianliankanSideType.RED:
					ProtoWriter.WriteInt32((Int32)1, writer);
					break;
				case LianliankanSideType.BLUE:
					ProtoWriter.WriteInt32((Int32)2, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, obj.side);
					break;
			}
			// Each card is written as its own field-6 length-delimited entry rather than as one
			// packed block, so three cards yield three field-6 headers; a null list writes
			// nothing. List's enumerator throws if the list is changed during this loop.
			if(obj.cards != null) {
				global::System.Collections.Generic.List<LianliankanCard> list = (global::System.Collections.Generic.List<LianliankanCard>)obj.cards;
				global::System.Collections.Generic.List<LianliankanCard>.Enumerator en = list.GetEnumerator();
				while(en.MoveNext()) {
					ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
					// StartSubItem opens a length-delimited block that EndSubItem closes once the
					// nested card Write has finished, so the pair must stay balanced around the
					// nested call.
					SubItemToken token = ProtoWriter.StartSubItem(en.Current, writer);
					Write(en.Current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			// Extension data goes last, so unknown fields kept by an earlier Read are sent back
			// after the known ones.
			ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}
	
        /// <summary>
        /// Passing null makes Read create a fresh object; passing an existing one merges the
        /// incoming fields into it. The loop ends when ReadFieldHeader returns zero, at the end of
        /// the stream or of the enclosing sub-item.
        /// </summary>
        static LianliankanPlayerInfo Read(LianliankanPlayerInfo obj, ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
					case 1: {
						// The object is created on the first field seen, whatever its number, and
						// NoteObject registers it with the reader right after construction, before
						// any field is stored in it.
						if(obj == null) {
							ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LianliankanPlayerInfo()), reader);
						}
						obj.uid = reader.ReadInt32();
						continue;
					}
					case 2: {
						if(obj == null) {
							ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LianliankanPlayerInfo()), reader);
						}
						// A null string leaves the current name unchanged instead of clearing it;
						// the same rule applies to pic below.
						string val = reader.ReadString();
						if(val != null) obj.name = val;
						continue;
					}
					case 3: {
						if(obj == null) {
							ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LianliankanPlayerInfo()), reader);
						}
						string val = reader.ReadString();
						if(val != null) obj.pic = val;
						continue;
					}
					case 4: {
						if(obj == null) {
							ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LianliankanPlayerInfo()), reader);
						}
						obj.sex = reader.ReadInt32();
						continue;
					}
					case 5: {
						if(obj == null) {
							ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LianliankanPlayerInfo()), reader);
						}
						// A side code other than 1 or 2 throws, matching exactly what Write
						// accepts.
						int num2 = reader.ReadInt32();
						switch(num2) {
							case 1:
								obj.side = LianliankanSideType.RED;
								break;
							case 2:
								obj.side = LianliankanSideType.BLUE;
								break;
							default:
								reader.ThrowEnumException(typeof(LianliankanSideType), num2);
								break;
						}
						continue;
					}
					case 6: {
						if(obj == null) {
							ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LianliankanPlayerInfo()), reader);
						}
						global::System.Collections.Generic.List<LianliankanCard> list = obj.cards;
						if(list == null) {
							list = new global::System.Collections.Generic.List<LianliankanCard>();
						}
						int field = reader.FieldNumber;
						// The do/while consumes a whole run of consecutive field-6 entries: after
						// each card, TryReadFieldHeader advances only if the next header has the
						// same field number, so entries 6, 6, 6 are read in one pass and a
						// different header falls back to the outer loop. Each card is read into a
						// new instance by passing null.
						do {
							SubItemToken token = ProtoReader.StartSubItem(reader);
							list.Add(Read((LianliankanCard)null, reader));
							ProtoReader.EndSubItem(token, reader);
						
						} while (reader.TryReadFieldHeader(field));
						continue;
					}
					default: {
						if(obj == null) {
							ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LianliankanPlayerInfo()), reader);
						}
						// Unknown field numbers are stored as extension data instead of being
						// dropped, which lets Write emit them again. The break leaves only the
						// switch; the while loop then reads the next header.
						reader.AppendExtensionData((IExtensible)obj);
						break;
					}
				}
			}
			// An empty payload produces no field headers, so this creates an empty instance; Read
			// therefore never returns null.
			if(obj == null) {
				ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LianliankanPlayerInfo()), reader);
			}
			return obj;
	}
	
        static void Write(LianliankanProcessNotify obj, ProtoWriter writer) {
			Type type = obj.GetType();
			if(type != typeof(LianliankanProcessNotify)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(LianliankanProcessNotify), type);
			}
			// Both integers are always written, so a remainCount of 0 still appears on the wire as
			// field 2.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.pid, writer);
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.remainCount, writer);
			ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}
	
        /// <summary>
        /// Same create-on-first-field loop as the player reader, with pid at field 1 and
        /// remainCount at field 2; a repeated field number simply overwrites the earlier value.
        /// </summary>
        static LianliankanProcessNotify Read(LianliankanProcessNotify obj, ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
					case 1: {
						if(obj == null) {
							ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LianliankanProcessNotify()), reader);
						}
						obj.pid = reader.ReadInt32();
						continue;
					}
					case 2: {
						if(obj == null) {
							ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LianliankanProcessNotify()), reader);
						}
						obj.remainCount = reader.ReadInt32();
						continue;
					}
					default: {
						if(obj == null) {
							ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LianliankanProcessNotify()), reader);
						}
						reader.AppendExtensionData((IExtensible)obj);
						break;
					}
				}
			}
			if(obj == null) {
				ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LianliankanProcessNotify()), reader);
			}
			return obj;
	}
	
        static void Write(LianliankanqiPlayerExec obj, ProtoWriter writer) {
			Type type = obj.GetType();
			if(type != typeof(LianliankanqiPlayerExec)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(LianliankanqiPlayerExec), type);
			}
			// roomId and pid are written unconditionally; execType uses the same 1 to 3 codes as
			// the standalone enum Write and throws on any other value.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.roomId, writer);
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.pid, writer);
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			switch((LianliankanPlayerExecType)obj.execType) {
				case LianliankanPlayerExecType.LINK:
					ProtoWriter.WriteInt32((Int32)1, writer);
					break;
				case LianliankanPlayerExecType.EXIT:
					ProtoWriter.WriteInt32((Int32)2, writer);
					break;
				case LianliankanPlayerExecType.GIVE_UP:
					ProtoWriter.WriteInt32((Int32)3, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, obj.execType);
					break;
			}
			// card1 and card2 are optional nested messages at fields 4 and 5; a null card emits no
			// header at all, so a reader keeps its existing card for that slot.
			LianliankanCard val1 = obj.card1;
			if(val1 != null) {
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(val1, writer);
				Write(val1, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			LianliankanCard val2 = obj.card2;
			if(val2 != null) {
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(val2, writer);
				Write(val2, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}
	
        static LianliankanqiPlayerExec Read(LianliankanqiPlayerExec obj, ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
					case 1: {
						if(obj == null) {
							ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LianliankanqiPlayerExec()), reader);
						}
						obj.roomId = reader.ReadInt32();
						continue;
					}
					case 2: {
						if(obj == null) {
							ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LianliankanqiPlayerExec()), reader);
						}
						obj.pid = reader.ReadInt32();
						continue;
					}
					case 3: {
						if(obj == null) {
							ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LianliankanqiPlayerExec()), reader);
						}
						int num2 = reader.ReadInt32();
						switch(num2) {
							case 1:
								obj.execType = LianliankanPlayerExecType.LINK;
								break;
							case 2:
								obj.execType = LianliankanPlayerExecType.EXIT;
								break;
							case 3:
								obj.execType = LianliankanPlayerExecType.GIVE_UP;
								break;
							default:
								reader.ThrowEnumException(typeof(LianliankanPlayerExecType), num2);
								break;
						}
						continue;
					}
					case 4: {
						if(obj == null) {
							ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LianliankanqiPlayerExec()), reader);
						}
						// The existing card1 is handed to the card Read so a second field-4 entry
						// merges into the same object rather than replacing it; the result is only
						// assigned when non-null.
						LianliankanCard obj1 = obj.card1;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						LianliankanCard val1 = Read(obj1, reader);
						ProtoReader.EndSubItem(token, reader);
						if(val1 != null) obj.card1 = val1;
						continue;
					}
					case 5: {
						if(obj == null) {
							ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LianliankanqiPlayerExec()), reader);
						}
						// Same merge as card1, applied to field 5 and card2.
						LianliankanCard obj1 = obj.card2;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						LianliankanCard val1 = Read(obj1, reader);
						ProtoReader.EndSubItem(token, reader);
						if(val1 != null) obj.card2 = val1;
						continue;
					}
					default: {
						if(obj == null) {
							ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LianliankanqiPlayerExec()), reader);
						}
						reader.AppendExtensionData((IExtensible)obj);
						break;
					}
				}
			}
			if(obj == null) {
				ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LianliankanqiPlayerExec()), reader);
			}
			return obj;
	}
	
        static void Write(LianliankanRoomInfo obj, ProtoWriter writer) {
			Type type = obj.GetType();
			if(type != typeof(LianliankanRoomInfo)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(LianliankanRoomInfo), type);
			}
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.roomId, writer);
			// Players are written as one field-2 entry each, each wrapped in its own sub-item
			// around the player Write; a null list writes only roomId and extension data.
			if(obj.player != null) {
				global::System.Collections.Generic.List<LianliankanPlayerInfo> list = (global::System.Collections.Generic.List<LianliankanPlayerInfo>)obj.player;
				global::System.Collections.Generic.List<LianliankanPlayerInfo>.Enumerator en = list.GetEnumerator();
				while(en.MoveNext()) {
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(en.Current, writer);
					Write(en.Current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}
	
        static LianliankanRoomInfo Read(LianliankanRoomInfo obj, ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
					case 1: {
						if(obj == null) {
							ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LianliankanRoomInfo()), reader);
						}
						obj.roomId = reader.ReadInt32();
						continue;
					}
					case 2: {
						if(obj == null) {
							ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LianliankanRoomInfo()), reader);
						}
						global::System.Collections.Generic.List<LianliankanPlayerInfo> list = obj.player;
						if(list == null) {
							list = new global::System.Collections.Generic.List<LianliankanPlayerInfo>();
						}
						// Consecutive field-2 entries are read in one pass, each player starting
						// from null, so the player Read fills every field afresh.
						int field = reader.FieldNumber;
						do {
							SubItemToken token = ProtoReader.StartSubItem(reader);
							list.Add(Read((LianliankanPlayerInfo)null, reader));
							ProtoReader.EndSubItem(token, reader);
						
						} while (reader.TryReadFieldHeader(field));
						continue;
					}
					default: {
						if(obj == null) {
							ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LianliankanRoomInfo()), reader);
						}
						reader.AppendExtensionData((IExtensible)obj);
						break;
					}
				}
			}
			if(obj == null) {
				ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LianliankanRoomInfo()), reader);
			}
			return obj;
	}
	
        static void Write(LianliankanRoomInfoNotify obj, ProtoWriter writer) {
			Type type = obj.GetType();
			if(type != typeof(LianliankanRoomInfoNotify)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(LianliankanRoomInfoNotify), type);
			}
			// The only known field is the nested room at field 1; when roomInfo is null only
			// extension data is written.
			LianliankanRoomInfo val1 = obj.roomInfo;
			if(val1 != null) {
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(val1, writer);
				Write(val1, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
			ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}
	
        static LianliankanRoomInfoNotify Read(LianliankanRoomInfoNotify obj, ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
					case 1: {
						if(obj == null) {
							ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LianliankanRoomInfoNotify()), reader);
						}
						// Passing the current roomInfo lets a repeated field 1 merge into the
						// existing room instead of replacing it.
						LianliankanRoomInfo obj1 = obj.roomInfo;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						LianliankanRoomInfo val1 = Read(obj1, reader);
						ProtoReader.EndSubItem(token, reader);
						if(val1 != null) obj.roomInfo = val1;
						continue;
					}
					default: {
						if(obj == null) {
							ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LianliankanRoomInfoNotify()), reader);
						}
						reader.AppendExtensionData((IExtensible)obj);
						break;
					}
				}
			}
			if(obj == null) {
				ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LianliankanRoomInfoNotify()), reader);
			}
			return obj;
	}
	
        /// <summary>
        /// Same header-then-code layout as the other enum writers, with RED = 1 and BLUE = 2.
        /// </summary>
        static void Write(LianliankanSideType obj, ProtoWriter writer) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch((LianliankanSideType)obj) {
				case LianliankanSideType.RED:
					ProtoWriter.WriteInt32((Int32)1, writer);
					break;
				case LianliankanSideType.BLUE:
					ProtoWriter.WriteInt32((Int32)2, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, obj);
					break;
			}

	}
	
        /// <summary>
        /// Mirrors the side Write without reading a header, returning RED for 1 and BLUE for 2;
        /// other codes throw.
        /// </summary>
        static LianliankanSideType Read(LianliankanSideType obj, ProtoReader reader) {
			int num = reader.ReadInt32();
			switch(num) {
				case 1:
					return LianliankanSideType.RED;
				case 2:
					return LianliankanSideType.BLUE;
				default:
					reader.ThrowEnumException(typeof(LianliankanSideType), num);
					return default(LianliankanSideType);
			}

	}
	
        /// <summary>
        /// Four codes, 1 through 4, stand for I_LIKE_HER, SHE_LIKE_ME, FRIEND and NO_THING;
        /// anything else throws.
        /// </summary>
        static void Write(LikeRelationShip obj, ProtoWriter writer) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			switch((LikeRelationShip)obj) {
				case LikeRelationShip.I_LIKE_HER:
					ProtoWriter.WriteInt32((Int32)1, writer);
					break;
				case LikeRelationShip.SHE_LIKE_ME:
					ProtoWriter.WriteInt32((Int32)2, writer);
					break;
				case LikeRelationShip.FRIEND:
					ProtoWriter.WriteInt32((Int32)3, writer);
					break;
				case LikeRelationShip.NO_THING:
					ProtoWriter.WriteInt32((Int32)4, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, obj);
					break;
			}

	}
	
        /// <summary>
        /// Reads a bare variant code and maps 1 through 4 back to the four relation values.
        /// </summary>
        static LikeRelationShip Read(LikeRelationShip obj, ProtoReader reader) {
			int num = reader.ReadInt32();
			switch(num) {
				case 1:
					return LikeRelationShip.I_LIKE_HER;
				case 2:
					return LikeRelationShip.SHE_LIKE_ME;
				case 3:
					return LikeRelationShip.FRIEND;
				case 4:
					return LikeRelationShip.NO_THING;
				default:
					reader.ThrowEnumException(typeof(LikeRelationShip), num);
					return default(LikeRelationShip);
			}

	}
	
        static void Write(LikeRelationShipAnswer obj, ProtoWriter writer) {
			Type type = obj.GetType();
			if(type != typeof(LikeRelationShipAnswer)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(LikeRelationShipAnswer), type);
			}
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// rs is always written as field 1 using the 1 to 4 codes, so every answer carries a
			// relation on the wire.
			switch((LikeRelationShip)obj.rs) {
				case LikeRelationShip.I_LIKE_HER:
					ProtoWriter.WriteInt32((Int32)1, writer);
					break;
				case LikeRelationShip.SHE_LIKE_ME:
					ProtoWriter.WriteInt32((Int32)2, writer);
					break;
				case LikeRelationShip.FRIEND:
					ProtoWriter.WriteInt32((Int32)3, writer);
					break;
				case LikeRelationShip.NO_THING:
					ProtoWriter.WriteInt32((Int32)4, writer);
					break;
				default:
					ProtoWriter.ThrowEnumException(writer, obj.rs);
					break;
			}
			ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}
	
        static LikeRelationShipAnswer Read(LikeRelationShipAnswer obj, ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
					case 1: {
						if(obj == null) {
							ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LikeRelationShipAnswer()), reader);
						}
						// Only the codes 1 to 4 are assigned; any other code goes to
						// ThrowEnumException instead of being stored.
						int num2 = reader.ReadInt32();
						switch(num2) {
							case 1:
								obj.rs = LikeRelationShip.I_LIKE_HER;
								break;
							case 2:
								obj.rs = LikeRelationShip.SHE_LIKE_ME;
								break;
							case 3:
								obj.rs = LikeRelationShip.FRIEND;
								break;
							case 4:
								obj.rs = LikeRelationShip.NO_THING;
								break;
							default:
								reader.ThrowEnumException(typeof(LikeRelationShip), num2);
								break;
						}
						continue;
					}
					default: {
						if(obj == null) {
							ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LikeRelationShipAnswer()), reader);
						}
						reader.AppendExtensionData((IExtensible)obj);
						break;
					}
				}
			}
			if(obj == null) {
				ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LikeRelationShipAnswer()), reader);
			}
			return obj;
	}
	
        static void Write(LikeRelationShipRequest obj, ProtoWriter writer) {
			Type type = obj.GetType();
			if(type != typeof(LikeRelationShipRequest)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(LikeRelationShipRequest), type);
			}
			// targetPid is always written, zero included.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(obj.targetPid, writer);
			ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}
	
        /// <summary>
        /// One known field, targetPid at field 1; everything else is kept as extension data.
        /// </summary>
        static LikeRelationShipRequest Read(LikeRelationShipRequest obj, ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
					case 1: {
						if(obj == null) {
							ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LikeRelationShipRequest()), reader);
						}
						obj.targetPid = reader.ReadInt32();
						continue;
					}
					default: {
						if(obj == null) {
							ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LikeRelationShipRequest()), reader);
						}
						reader.AppendExtensionData((IExtensible)obj);
						break;
					}
				}
			}
			if(obj == null) {
				ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new LikeRelationShipRequest()), reader);
			}
			return obj;
	}
	
        static void Write(ListRecommendGameGuildAnswer obj, ProtoWriter writer) {
			Type type = obj.GetType();
			if(type != typeof(ListRecommendGameGuildAnswer)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(ListRecommendGameGuildAnswer), type);
			}
			// Each guild becomes its own field-1 entry with a nested GameGuild Write; a null list
			// leaves only extension data in the output.
			if(obj.guild != null) {
				global::System.Collections.Generic.List<GameGuild> list = (global::System.Collections.Generic.List<GameGuild>)obj.guild;
				global::System.Collections.Generic.List<GameGuild>.Enumerator en = list.GetEnumerator();
				while(en.MoveNext()) {
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(en.Current, writer);
					Write(en.Current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
			ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}
	
        static ListRecommendGameGuildAnswer Read(ListRecommendGameGuildAnswer obj, ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
					case 1: {
						if(obj == null) {
							ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new ListRecommendGameGuildAnswer()), reader);
						}
						global::System.Collections.Generic.List<GameGuild> list = obj.guild;
						if(list == null) {
							list = new global::System.Collections.Generic.List<GameGuild>();
						}
						// Reads the run of consecutive field-1 guild entries, each into a new
						// GameGuild.
						int field = reader.FieldNumber;
						do {
							SubItemToken token = ProtoReader.StartSubItem(reader);
							list.Add(Read((GameGuild)null, reader));
							ProtoReader.EndSubItem(token, reader);
						
						} while (reader.TryReadFieldHeader(field));
						continue;
					}
					default: {
						if(obj == null) {
							ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new ListRecommendGameGuildAnswer()), reader);
						}
						reader.AppendExtensionData((IExtensible)obj);
						break;
					}
				}
			}
			if(obj == null) {
				ProtoReader.NoteObject((global::ProtoBuf.IExtensible)(obj = new ListRecommendGameGuildAnswer()), reader);
			}
			return obj;
	}
	
        static void Write(ListRecommendGameGuildRequest obj, ProtoWriter writer) {
			Type type = obj.GetType();
			if(type != typeof(ListRecommendGameGuildRequest)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(ListRecommendGameGuildRequest), type);
			}
			// Unlike the other writers here, this one omits default values: an idOrName that is
			// null or empty and a flush of false are not written. With idOrName "" and flush
			// false, only extension data is emitted, and a reader sees the type's default for
			// both.
			global::System.String val1 = obj.idOrName;
			if(val1 != null && val1 != "") {
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(val1, writer);
			}
			bool val2 = obj.flush;
			if(val2 != default(bool)) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
				ProtoWriter.WriteBoolean(val2, writer);
			}
			ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}
	}
}
