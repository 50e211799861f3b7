/*
 * Converts a group of request, answer and notify message types to and from the protocol-buffers
 * wire format with protobuf-net's ProtoWriter and ProtoReader, as one part of the
 * ProtocolV2Serializer type model. Each Write overload checks the exact runtime type and emits the
 * known fields in field-number order. Enum members are mapped to fixed wire numbers through
 * switches, and any retained unknown fields go last. Each Read overload loops over field headers
 * until the reader reports none, creates its target object lazily, dispatches on field number and
 * routes unrecognised fields into extension data. Nested and repeated message fields are bracketed
 * by StartSubItem/EndSubItem tokens and delegate to the Write or Read overload for the element
 * type, chosen by the static type of the argument.
 */
namespace protocol.v2 {
    using System;
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System.Collections.Generic;
    
    
    public sealed partial class ProtocolV2Serializer : global::ProtoBuf.Meta.TypeModel {
        
        /// <summary>
        /// Reads a GetNewMsgListAnswer from the current message or sub-message. When obj is
        /// non-null, decoded fields are stored into it and fields missing from the input keep their
        /// existing values. The result is obj, or a new instance when obj was null.
        /// </summary>
        private static global::protocol.v2.GetNewMsgListAnswer Read(global::protocol.v2.GetNewMsgListAnswer obj, global::ProtoBuf.ProtoReader reader) {
            // Holds the last decoded channel type. It is only assigned from a recognised wire
            // number, so obj never receives a value outside the table below or the enum default.
            global::protocol.v2.MsgChannelType channelType = default(global::protocol.v2.MsgChannelType);
            int fieldNumber;
            // ReadFieldHeader returns 0 once the current message or sub-item is exhausted, which
            // ends the loop. Each branch must consume its field's value before continuing, or the
            // next header read would start in the middle of a value.
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                if ((fieldNumber == 1)) {
                    // The instance is created only when the first field is actually seen, and it
                    // is registered with the reader through NoteObject before any value is stored
                    // in it. The same block repeats in every branch because any field number may
                    // arrive first.
                    if ((obj == null)) {
                        global::protocol.v2.GetNewMsgListAnswer _temp_object = new global::protocol.v2.GetNewMsgListAnswer();
                        global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                        obj = _temp_object;
                    }
                    int value = reader.ReadInt32();
                    // Wire numbers map to named members explicitly rather than by a cast, so the
                    // wire value depends only on this table and not on the enum's underlying
                    // numbers. For example, 2 becomes GUILD and 6 becomes DAN_MU.
                    switch (value) {
                        case 1:
                            channelType = global::protocol.v2.MsgChannelType.SYSTEM;
                            break;
                        case 2:
                            channelType = global::protocol.v2.MsgChannelType.GUILD;
                            break;
                        case 3:
                            channelType = global::protocol.v2.MsgChannelType.SINGLE;
                            break;
                        case 4:
                            channelType = global::protocol.v2.MsgChannelType.ROOM;
                            break;
                        case 5:
                            channelType = global::protocol.v2.MsgChannelType.WOLRD;
                            break;
                        case 6:
                            channelType = global::protocol.v2.MsgChannelType.DAN_MU;
                            break;
                        case 7:
                            channelType = global::protocol.v2.MsgChannelType.TEMP_SINGLE;
                            break;
                        default:
                            // Any number outside 1 to 7 is rejected here. ThrowEnumException
                            // throws, so the assignment below is not reached for such input.
                            reader.ThrowEnumException(typeof(global::protocol.v2.MsgChannelType), value);
                            break;
                    }
                    // If field 1 appears more than once in the input, the later value overwrites
                    // the earlier one.
                    obj.channelType = channelType;
                    continue;
                }
                if ((fieldNumber == 2)) {
                    if ((obj == null)) {
                        global::protocol.v2.GetNewMsgListAnswer _temp_object = new global::protocol.v2.GetNewMsgListAnswer();
                        global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                        obj = _temp_object;
                    }
                    global::System.Collections.Generic.List<global::protocol.v2.MsgBody> msgList = obj.msgList;
                    if ((msgList == null)) {
                        msgList = new global::System.Collections.Generic.List<global::protocol.v2.MsgBody>();
                    }
                    // Keeps the field number so the do/while can consume consecutive entries of
                    // the same repeated field in one pass. TryReadFieldHeader consumes the next
                    // header only when it matches and otherwise leaves it for the outer loop.
                    // Entries separated by other fields re-enter this branch on a later iteration.
                    fieldNumber = reader.FieldNumber;
                    do {
                        // Each entry is length-delimited. The token bounds the nested read, so the
                        // MsgBody reader stops at the end of this entry. Passing null makes every
                        // entry a freshly created MsgBody.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::protocol.v2.MsgBody item = global::protocol.v2.ProtocolV2Serializer.Read((global::protocol.v2.MsgBody)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        msgList.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                // Any other field number is unknown to this type. It still forces creation of obj
                // so there is an object to hold it, and it is kept in obj's extension data so a
                // later Write can emit it again.
                if ((obj == null)) {
                    global::protocol.v2.GetNewMsgListAnswer _temp_object = new global::protocol.v2.GetNewMsgListAnswer();
                    global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                    obj = _temp_object;
                }
                reader.AppendExtensionData(obj);
            }
            // Empty input yields no headers, so this creates a default instance and the method
            // never returns null. For a zero-length sub-message the result has every field at its
            // default.
            if ((obj == null)) {
                global::protocol.v2.GetNewMsgListAnswer _temp_object = new global::protocol.v2.GetNewMsgListAnswer();
                global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                obj = _temp_object;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes a GetNewMsgListNotify as field 1 (the channel type) followed by one field 2 entry
        /// per list element, then the extension data. obj must not be null, because GetType is
        /// called on it directly.
        /// </summary>
        private static void Write(global::protocol.v2.GetNewMsgListNotify obj, global::ProtoBuf.ProtoWriter writer) {
            // Only the exact type is accepted. An instance of a subclass is rejected through
            // ThrowUnexpectedSubtype instead of being written as the base type.
            if ((obj.GetType() != typeof(global::protocol.v2.GetNewMsgListNotify))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.GetNewMsgListNotify), obj.GetType());
            }
            global::protocol.v2.MsgChannelType channelType = obj.channelType;
            // The header is written before the switch, so channelType is emitted even when it
            // holds the enum default. This field has no default-value omission.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // This table must stay the inverse of the one in the matching Read. For example, ROOM
            // is written as 4 and read back as ROOM.
            switch (channelType) {
                case global::protocol.v2.MsgChannelType.SYSTEM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::protocol.v2.MsgChannelType.GUILD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::protocol.v2.MsgChannelType.SINGLE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case global::protocol.v2.MsgChannelType.ROOM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case global::protocol.v2.MsgChannelType.WOLRD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                case global::protocol.v2.MsgChannelType.DAN_MU:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                case global::protocol.v2.MsgChannelType.TEMP_SINGLE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                    break;
                default:
                    // A value that is none of the seven named members, such as an arbitrary
                    // integer cast to the enum, throws here after the field header has already
                    // been written.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, channelType);
                    break;
            }
            global::System.Collections.Generic.List<global::protocol.v2.MsgBody> msgList = obj.msgList;
            // A null list writes nothing, and so does an empty one. On read, both give a message
            // with no field 2 entries.
            if ((msgList != null)) {
                foreach (global::protocol.v2.MsgBody msgItem in msgList) {
                    // WireType.String marks a length-prefixed entry. StartSubItem and EndSubItem
                    // settle that length around the nested MsgBody write, so the three calls must
                    // stay paired and in this order.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(msgItem, writer);
                    global::protocol.v2.ProtocolV2Serializer.Write(msgItem, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Unknown fields kept by Read are appended after the known ones, so a message that is
            // read and written back keeps fields this type does not model.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Uses the same layout as the GetNewMsgListAnswer reader: field 1 is the channel type with
        /// the 1 to 7 table, field 2 is a repeated MsgBody, and anything else goes into extension
        /// data.
        /// </summary>
        private static global::protocol.v2.GetNewMsgListNotify Read(global::protocol.v2.GetNewMsgListNotify obj, global::ProtoBuf.ProtoReader reader) {
            global::protocol.v2.MsgChannelType channelType = default(global::protocol.v2.MsgChannelType);
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                if ((fieldNumber == 1)) {
                    if ((obj == null)) {
                        global::protocol.v2.GetNewMsgListNotify _temp_object = new global::protocol.v2.GetNewMsgListNotify();
                        global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                        obj = _temp_object;
                    }
                    // Reads a varint. A value of 7 maps to TEMP_SINGLE, while 0 or 8 reach the
                    // default branch and throw.
                    int value = reader.ReadInt32();
                    switch (value) {
                        case 1:
                            channelType = global::protocol.v2.MsgChannelType.SYSTEM;
                            break;
                        case 2:
                            channelType = global::protocol.v2.MsgChannelType.GUILD;
                            break;
                        case 3:
                            channelType = global::protocol.v2.MsgChannelType.SINGLE;
                            break;
                        case 4:
                            channelType = global::protocol.v2.MsgChannelType.ROOM;
                            break;
                        case 5:
                            channelType = global::protocol.v2.MsgChannelType.WOLRD;
                            break;
                        case 6:
                            channelType = global::protocol.v2.MsgChannelType.DAN_MU;
                            break;
                        case 7:
                            channelType = global::protocol.v2.MsgChannelType.TEMP_SINGLE;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::protocol.v2.MsgChannelType), value);
                            break;
                    }
                    // Assigned immediately, so a later invalid field 1 throws without undoing this
                    // value already set on obj.
                    obj.channelType = channelType;
                    continue;
                }
                // Consecutive field 2 entries are consumed together by the do/while below, each
                // bounded by its own sub-item token.
                if ((fieldNumber == 2)) {
                    if ((obj == null)) {
                        global::protocol.v2.GetNewMsgListNotify _temp_object = new global::protocol.v2.GetNewMsgListNotify();
                        global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                        obj = _temp_object;
                    }
                    global::System.Collections.Generic.List<global::protocol.v2.MsgBody> msgList = obj.msgList;
                    if ((msgList == null)) {
                        msgList = new global::System.Collections.Generic.List<global::protocol.v2.MsgBody>();
                    }
                    fieldNumber = reader.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The nested read starts from null, so every list entry is a distinct
                        // MsgBody object.
                        global::protocol.v2.MsgBody item = global::protocol.v2.ProtocolV2Serializer.Read((global::protocol.v2.MsgBody)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        msgList.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                if ((obj == null)) {
                    global::protocol.v2.GetNewMsgListNotify _temp_object = new global::protocol.v2.GetNewMsgListNotify();
                    global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                    obj = _temp_object;
                }
                // Stores the field the loop does not recognise, so that Write can append it again
                // after the known fields.
                reader.AppendExtensionData(obj);
            }
            // Guarantees a non-null result even when the input contained no fields at all.
            if ((obj == null)) {
                global::protocol.v2.GetNewMsgListNotify _temp_object = new global::protocol.v2.GetNewMsgListNotify();
                global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                obj = _temp_object;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes the channel type as field 1 on every call and currId as field 2 only when it is
        /// non-zero, then any extension data.
        /// </summary>
        private static void Write(global::protocol.v2.GetNewMsgListRequest obj, global::ProtoBuf.ProtoWriter writer) {
            if ((obj.GetType() != typeof(global::protocol.v2.GetNewMsgListRequest))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.GetNewMsgListRequest), obj.GetType());
            }
            global::protocol.v2.MsgChannelType channelType = obj.channelType;
            // As in the Notify writer, the header comes first, so the channel type is always
            // present in the output.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (channelType) {
                case global::protocol.v2.MsgChannelType.SYSTEM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::protocol.v2.MsgChannelType.GUILD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::protocol.v2.MsgChannelType.SINGLE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case global::protocol.v2.MsgChannelType.ROOM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case global::protocol.v2.MsgChannelType.WOLRD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                case global::protocol.v2.MsgChannelType.DAN_MU:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                case global::protocol.v2.MsgChannelType.TEMP_SINGLE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                    break;
                default:
                    // Throws for any channelType outside the seven mapped members, with the field
                    // 1 header already written.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, channelType);
                    break;
            }
            int currId = obj.currId;
            // Zero is skipped. Reading that output into a new instance leaves currId at its
            // default of 0, so the value round-trips. Reading into an existing obj whose currId is
            // non-zero keeps that earlier value.
            if ((currId != default(int))) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(currId, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads field 1 with the same channel-type table and field 2 as a plain Int32. Fields
        /// absent from the input leave obj's current values in place.
        /// </summary>
        private static global::protocol.v2.GetNewMsgListRequest Read(global::protocol.v2.GetNewMsgListRequest obj, global::ProtoBuf.ProtoReader reader) {
            global::protocol.v2.MsgChannelType channelType = default(global::protocol.v2.MsgChannelType);
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                if ((fieldNumber == 1)) {
                    if ((obj == null)) {
                        global::protocol.v2.GetNewMsgListRequest _temp_object = new global::protocol.v2.GetNewMsgListRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                        obj = _temp_object;
                    }
                    int value = reader.ReadInt32();
                    switch (value) {
                        case 1:
                            channelType = global::protocol.v2.MsgChannelType.SYSTEM;
                            break;
                        case 2:
                            channelType = global::protocol.v2.MsgChannelType.GUILD;
                            break;
                        case 3:
                            channelType = global::protocol.v2.MsgChannelType.SINGLE;
                            break;
                        case 4:
                            channelType = global::protocol.v2.MsgChannelType.ROOM;
                            break;
                        case 5:
                            channelType = global::protocol.v2.MsgChannelType.WOLRD;
                            break;
                        case 6:
                            channelType = global::protocol.v2.MsgChannelType.DAN_MU;
                            break;
                        case 7:
                            channelType = global::protocol.v2.MsgChannelType.TEMP_SINGLE;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::protocol.v2.MsgChannelType), value);
                            break;
                    }
                    obj.channelType = channelType;
                    continue;
                }
                if ((fieldNumber == 2)) {
                    if ((obj == null)) {
                        global::protocol.v2.GetNewMsgListRequest _temp_object = new global::protocol.v2.GetNewMsgListRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                        obj = _temp_object;
                    }
                    // Stored exactly as read; any Int32 is accepted here, including zero and
                    // negative values.
                    int currId = reader.ReadInt32();
                    obj.currId = currId;
                    continue;
                }
                if ((obj == null)) {
                    global::protocol.v2.GetNewMsgListRequest _temp_object = new global::protocol.v2.GetNewMsgListRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                    obj = _temp_object;
                }
                // Unknown fields are kept on obj rather than skipped, so they survive a
                // read-then-write cycle.
                reader.AppendExtensionData(obj);
            }
            // Input that never reaches either branch, such as an empty request, still produces an
            // instance with default values.
            if ((obj == null)) {
                global::protocol.v2.GetNewMsgListRequest _temp_object = new global::protocol.v2.GetNewMsgListRequest();
                global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                obj = _temp_object;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes playerInfo as a single length-delimited field 1 when it is set, then the
        /// extension data. An unset playerInfo produces only the extension data, which may be an
        /// empty message.
        /// </summary>
        private static void Write(global::protocol.v2.GetSynopsisPlayerInfoAnswer obj, global::ProtoBuf.ProtoWriter writer) {
            if ((obj.GetType() != typeof(global::protocol.v2.GetSynopsisPlayerInfoAnswer))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.GetSynopsisPlayerInfoAnswer), obj.GetType());
            }
            global::protocol.v2.SynopsisPlayerInfo playerInfo = obj.playerInfo;
            // Compared against the type's default, so a default playerInfo is omitted entirely
            // rather than written as an empty sub-message.
            if ((playerInfo != default(global::protocol.v2.SynopsisPlayerInfo))) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(playerInfo, writer);
                // Delegates to the SynopsisPlayerInfo overload of Write; the surrounding token
                // pair is what makes its output a nested, length-prefixed entry.
                global::protocol.v2.ProtocolV2Serializer.Write(playerInfo, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Field 1 is merged into the existing playerInfo, if there is one. A repeated field 1 in
        /// the input therefore combines into one SynopsisPlayerInfo instead of replacing the
        /// earlier one.
        /// </summary>
        private static global::protocol.v2.GetSynopsisPlayerInfoAnswer Read(global::protocol.v2.GetSynopsisPlayerInfoAnswer obj, global::ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                if ((fieldNumber == 1)) {
                    if ((obj == null)) {
                        global::protocol.v2.GetSynopsisPlayerInfoAnswer _temp_object = new global::protocol.v2.GetSynopsisPlayerInfoAnswer();
                        global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                        obj = _temp_object;
                    }
                    global::protocol.v2.SynopsisPlayerInfo currentInfo = obj.playerInfo;
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // currentInfo is passed as the merge target. When it is null, the nested Read
                    // creates the instance.
                    global::protocol.v2.SynopsisPlayerInfo readInfo = global::protocol.v2.ProtocolV2Serializer.Read(currentInfo, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    global::protocol.v2.SynopsisPlayerInfo playerInfo = readInfo;
                    // Only a non-default result is assigned back, so this branch never resets
                    // obj.playerInfo to the default.
                    if ((playerInfo != default(global::protocol.v2.SynopsisPlayerInfo))) {
                        obj.playerInfo = playerInfo;
                    }
                    continue;
                }
                if ((obj == null)) {
                    global::protocol.v2.GetSynopsisPlayerInfoAnswer _temp_object = new global::protocol.v2.GetSynopsisPlayerInfoAnswer();
                    global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                    obj = _temp_object;
                }
                // Unrecognised fields land in extension data, so they survive a read-then-write
                // cycle.
                reader.AppendExtensionData(obj);
            }
            if ((obj == null)) {
                global::protocol.v2.GetSynopsisPlayerInfoAnswer _temp_object = new global::protocol.v2.GetSynopsisPlayerInfoAnswer();
                global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                obj = _temp_object;
            }
            return obj;
        }
        
        /// <summary>
        /// pid is written as field 1 on every call, even when it is zero, unlike the optional
        /// currId of GetNewMsgListRequest.
        /// </summary>
        private static void Write(global::protocol.v2.GetSynopsisPlayerInfoRequest obj, global::ProtoBuf.ProtoWriter writer) {
            if ((obj.GetType() != typeof(global::protocol.v2.GetSynopsisPlayerInfoRequest))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.GetSynopsisPlayerInfoRequest), obj.GetType());
            }
            int pid = obj.pid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(pid, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads pid from field 1. A missing field 1 leaves pid as it was on obj, or 0 on a new
        /// instance.
        /// </summary>
        private static global::protocol.v2.GetSynopsisPlayerInfoRequest Read(global::protocol.v2.GetSynopsisPlayerInfoRequest obj, global::ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                if ((fieldNumber == 1)) {
                    if ((obj == null)) {
                        global::protocol.v2.GetSynopsisPlayerInfoRequest _temp_object = new global::protocol.v2.GetSynopsisPlayerInfoRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                        obj = _temp_object;
                    }
                    // Any Int32 is accepted and stored without a range check.
                    int pid = reader.ReadInt32();
                    obj.pid = pid;
                    continue;
                }
                if ((obj == null)) {
                    global::protocol.v2.GetSynopsisPlayerInfoRequest _temp_object = new global::protocol.v2.GetSynopsisPlayerInfoRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                    obj = _temp_object;
                }
                reader.AppendExtensionData(obj);
            }
            // An empty request decodes to a new instance whose pid is 0.
            if ((obj == null)) {
                global::protocol.v2.GetSynopsisPlayerInfoRequest _temp_object = new global::protocol.v2.GetSynopsisPlayerInfoRequest();
                global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                obj = _temp_object;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes field 1 (main type), field 2 (day type), field 3 (one entry per RankItem) and
        /// field 4 (cdMinute), then extension data. Fields 1, 2 and 4 are written on every call.
        /// </summary>
        private static void Write(global::protocol.v2.GetTopAnswer obj, global::ProtoBuf.ProtoWriter writer) {
            if ((obj.GetType() != typeof(global::protocol.v2.GetTopAnswer))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.GetTopAnswer), obj.GetType());
            }
            global::protocol.v2.TopRankMainType mainType = obj.mainType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // Main-type table: RANK_LEVEL 1, RANK_CHARMS 2, RANK_TYRANT 3, RANK_GUILD 4. The
            // matching Read uses the exact inverse, and any other value throws after the header
            // has been written.
            switch (mainType) {
                case global::protocol.v2.TopRankMainType.RANK_LEVEL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::protocol.v2.TopRankMainType.RANK_CHARMS:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::protocol.v2.TopRankMainType.RANK_TYRANT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case global::protocol.v2.TopRankMainType.RANK_GUILD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, mainType);
                    break;
            }
            global::protocol.v2.TopRankDayType dayType = obj.dayType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            // The day type has its own 1 to 4 table, independent of the main type. For example,
            // DAY_LAST_5_DAY is sent as 3 and read back as DAY_LAST_5_DAY.
            switch (dayType) {
                case global::protocol.v2.TopRankDayType.DAY_TODAY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::protocol.v2.TopRankDayType.DAY_YESTERDAY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::protocol.v2.TopRankDayType.DAY_LAST_5_DAY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case global::protocol.v2.TopRankDayType.DAY_TOTAL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, dayType);
                    break;
            }
            global::System.Collections.Generic.List<global::protocol.v2.RankItem> rankItems = obj.rankItems;
            // A null or empty rankItems writes no field 3 entries, so the reader sees the list
            // field as simply absent.
            if ((rankItems != null)) {
                foreach (global::protocol.v2.RankItem rankItem in rankItems) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    // Each RankItem is bracketed by its own token so its length prefix covers
                    // exactly that item's fields.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(rankItem, writer);
                    global::protocol.v2.ProtocolV2Serializer.Write(rankItem, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            long cdMinute = obj.cdMinute;
            // cdMinute is a 64-bit varint written even when it is 0. A negative value still
            // encodes, but in the full ten-byte varint form.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(cdMinute, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes up to four fields. Fields 1 and 2 are checked against the same tables the writer
        /// uses, field 3 gathers RankItem entries, and field 4 is read as Int64.
        /// </summary>
        private static global::protocol.v2.GetTopAnswer Read(global::protocol.v2.GetTopAnswer obj, global::ProtoBuf.ProtoReader reader) {
            // Both locals start at the enum default and are replaced only by a mapped member, so
            // obj never receives a number outside the tables.
            global::protocol.v2.TopRankMainType mainType = default(global::protocol.v2.TopRankMainType);
            global::protocol.v2.TopRankDayType dayType = default(global::protocol.v2.TopRankDayType);
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                if ((fieldNumber == 1)) {
                    if ((obj == null)) {
                        global::protocol.v2.GetTopAnswer _temp_object = new global::protocol.v2.GetTopAnswer();
                        global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                        obj = _temp_object;
                    }
                    int value = reader.ReadInt32();
                    switch (value) {
                        case 1:
                            mainType = global::protocol.v2.TopRankMainType.RANK_LEVEL;
                            break;
                        case 2:
                            mainType = global::protocol.v2.TopRankMainType.RANK_CHARMS;
                            break;
                        case 3:
                            mainType = global::protocol.v2.TopRankMainType.RANK_TYRANT;
                            break;
                        case 4:
                            mainType = global::protocol.v2.TopRankMainType.RANK_GUILD;
                            break;
                        default:
                            // Any main-type number other than 1 to 4 throws and ends the read.
                            reader.ThrowEnumException(typeof(global::protocol.v2.TopRankMainType), value);
                            break;
                    }
                    obj.mainType = mainType;
                    continue;
                }
                if ((fieldNumber == 2)) {
                    if ((obj == null)) {
                        global::protocol.v2.GetTopAnswer _temp_object = new global::protocol.v2.GetTopAnswer();
                        global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                        obj = _temp_object;
                    }
                    int value = reader.ReadInt32();
                    switch (value) {
                        case 1:
                            dayType = global::protocol.v2.TopRankDayType.DAY_TODAY;
                            break;
                        case 2:
                            dayType = global::protocol.v2.TopRankDayType.DAY_YESTERDAY;
                            break;
                        case 3:
                            dayType = global::protocol.v2.TopRankDayType.DAY_LAST_5_DAY;
                            break;
                        case 4:
                            dayType = global::protocol.v2.TopRankDayType.DAY_TOTAL;
                            break;
                        default:
                            // Any day-type number other than 1 to 4 throws, even if a valid main
                            // type was already stored on obj.
                            reader.ThrowEnumException(typeof(global::protocol.v2.TopRankDayType), value);
                            break;
                    }
                    obj.dayType = dayType;
                    continue;
                }
                if ((fieldNumber == 3)) {
                    if ((obj == null)) {
                        global::protocol.v2.GetTopAnswer _temp_object = new global::protocol.v2.GetTopAnswer();
                        global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                        obj = _temp_object;
                    }
                    global::System.Collections.Generic.List<global::protocol.v2.RankItem> rankItems = obj.rankItems;
                    if ((rankItems == null)) {
                        rankItems = new global::System.Collections.Generic.List<global::protocol.v2.RankItem>();
                    }
                    // Consecutive field 3 entries are read in one pass. A field 3 entry that
                    // follows other fields re-enters this branch through the outer loop.
                    fieldNumber = reader.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Starts each entry from null, so every rank entry is a new RankItem
                        // object.
                        global::protocol.v2.RankItem item = global::protocol.v2.ProtocolV2Serializer.Read((global::protocol.v2.RankItem)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        rankItems.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                if ((fieldNumber == 4)) {
                    if ((obj == null)) {
                        global::protocol.v2.GetTopAnswer _temp_object = new global::protocol.v2.GetTopAnswer();
                        global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                        obj = _temp_object;
                    }
                    // Read with ReadInt64 to match the writer's WriteInt64, so the full 64-bit
                    // range the writer can emit is accepted.
                    long cdMinute = reader.ReadInt64();
                    obj.cdMinute = cdMinute;
                    continue;
                }
                if ((obj == null)) {
                    global::protocol.v2.GetTopAnswer _temp_object = new global::protocol.v2.GetTopAnswer();
                    global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                    obj = _temp_object;
                }
                // Unknown field numbers, for example a field 5, are kept in extension data rather
                // than causing an error.
                reader.AppendExtensionData(obj);
            }
            if ((obj == null)) {
                global::protocol.v2.GetTopAnswer _temp_object = new global::protocol.v2.GetTopAnswer();
                global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                obj = _temp_object;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes the int type as field 1 on every call, including 0, and each GameGuild in
        /// rankItems as a length-delimited field 2 entry, then extension data.
        /// </summary>
        private static void Write(global::protocol.v2.GetTopGuildAnswer obj, global::ProtoBuf.ProtoWriter writer) {
            if ((obj.GetType() != typeof(global::protocol.v2.GetTopGuildAnswer))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.GetTopGuildAnswer), obj.GetType());
            }
            // type is a plain Int32 here, not an enum, so no table validates it. Any value is
            // written and read back unchanged.
            int type = obj.type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(type, writer);
            global::System.Collections.Generic.List<global::protocol.v2.GameGuild> rankItems = obj.rankItems;
            if ((rankItems != null)) {
                foreach (global::protocol.v2.GameGuild rankItem in rankItems) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(rankItem, writer);
                    // Delegates to the GameGuild overload of Write inside the sub-item bracket.
                    global::protocol.v2.ProtocolV2Serializer.Write(rankItem, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads field 1 as a raw Int32 and field 2 as repeated GameGuild entries. There is no enum
        /// check, so no input value for type causes an exception here.
        /// </summary>
        private static global::protocol.v2.GetTopGuildAnswer Read(global::protocol.v2.GetTopGuildAnswer obj, global::ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                if ((fieldNumber == 1)) {
                    if ((obj == null)) {
                        global::protocol.v2.GetTopGuildAnswer _temp_object = new global::protocol.v2.GetTopGuildAnswer();
                        global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                        obj = _temp_object;
                    }
                    int type = reader.ReadInt32();
                    obj.type = type;
                    continue;
                }
                if ((fieldNumber == 2)) {
                    if ((obj == null)) {
                        global::protocol.v2.GetTopGuildAnswer _temp_object = new global::protocol.v2.GetTopGuildAnswer();
                        global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                        obj = _temp_object;
                    }
                    global::System.Collections.Generic.List<global::protocol.v2.GameGuild> rankItems = obj.rankItems;
                    if ((rankItems == null)) {
                        rankItems = new global::System.Collections.Generic.List<global::protocol.v2.GameGuild>();
                    }
                    // Consecutive field 2 entries are consumed together, with TryReadFieldHeader
                    // stopping at the first header with a different number.
                    fieldNumber = reader.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // A null target gives each guild entry its own new GameGuild instance.
                        global::protocol.v2.GameGuild item = global::protocol.v2.ProtocolV2Serializer.Read((global::protocol.v2.GameGuild)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        rankItems.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                if ((obj == null)) {
                    global::protocol.v2.GetTopGuildAnswer _temp_object = new global::protocol.v2.GetTopGuildAnswer();
                    global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                    obj = _temp_object;
                }
                reader.AppendExtensionData(obj);
            }
            // An empty answer decodes to a new instance with type 0.
            if ((obj == null)) {
                global::protocol.v2.GetTopGuildAnswer _temp_object = new global::protocol.v2.GetTopGuildAnswer();
                global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                obj = _temp_object;
            }
            return obj;
        }
        
        /// <summary>
        /// Uses the same field 1 encoding as GetTopGuildAnswer but has no list, so the output is
        /// just the type varint plus any extension data.
        /// </summary>
        private static void Write(global::protocol.v2.GetTopGuildRequest obj, global::ProtoBuf.ProtoWriter writer) {
            if ((obj.GetType() != typeof(global::protocol.v2.GetTopGuildRequest))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.GetTopGuildRequest), obj.GetType());
            }
            int type = obj.type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(type, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads type from field 1 and keeps everything else as extension data. A missing field 1
        /// leaves type unchanged on a supplied obj.
        /// </summary>
        private static global::protocol.v2.GetTopGuildRequest Read(global::protocol.v2.GetTopGuildRequest obj, global::ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                if ((fieldNumber == 1)) {
                    if ((obj == null)) {
                        global::protocol.v2.GetTopGuildRequest _temp_object = new global::protocol.v2.GetTopGuildRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                        obj = _temp_object;
                    }
                    int type = reader.ReadInt32();
                    obj.type = type;
                    continue;
                }
                if ((obj == null)) {
                    global::protocol.v2.GetTopGuildRequest _temp_object = new global::protocol.v2.GetTopGuildRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                    obj = _temp_object;
                }
                reader.AppendExtensionData(obj);
            }
            // Ensures a non-null result for a request that carried no fields.
            if ((obj == null)) {
                global::protocol.v2.GetTopGuildRequest _temp_object = new global::protocol.v2.GetTopGuildRequest();
                global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                obj = _temp_object;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes the same fields 1 and 2 as GetTopAnswer with identical tables, so a request's
        /// main and day type decode the same way as those of the answer. There is no list and no
        /// cdMinute.
        /// </summary>
        private static void Write(global::protocol.v2.GetTopRequest obj, global::ProtoBuf.ProtoWriter writer) {
            if ((obj.GetType() != typeof(global::protocol.v2.GetTopRequest))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.GetTopRequest), obj.GetType());
            }
            global::protocol.v2.TopRankMainType mainType = obj.mainType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // This must match the main-type table in GetTopAnswer and in the Read below. For
            // example, RANK_TYRANT is sent as 3 in both messages.
            switch (mainType) {
                case global::protocol.v2.TopRankMainType.RANK_LEVEL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::protocol.v2.TopRankMainType.RANK_CHARMS:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::protocol.v2.TopRankMainType.RANK_TYRANT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case global::protocol.v2.TopRankMainType.RANK_GUILD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, mainType);
                    break;
            }
            global::protocol.v2.TopRankDayType dayType = obj.dayType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            // The day type is written on every call. A value outside the four named members throws
            // after the field 2 header has been written.
            switch (dayType) {
                case global::protocol.v2.TopRankDayType.DAY_TODAY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::protocol.v2.TopRankDayType.DAY_YESTERDAY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::protocol.v2.TopRankDayType.DAY_LAST_5_DAY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case global::protocol.v2.TopRankDayType.DAY_TOTAL:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, dayType);
                    break;
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads fields 1 and 2 through the main-type and day-type tables. Any other field,
        /// including fields 3 and 4 of GetTopAnswer if they were sent here, is kept as extension
        /// data.
        /// </summary>
        private static global::protocol.v2.GetTopRequest Read(global::protocol.v2.GetTopRequest obj, global::ProtoBuf.ProtoReader reader) {
            global::protocol.v2.TopRankMainType mainType = default(global::protocol.v2.TopRankMainType);
            global::protocol.v2.TopRankDayType dayType = default(global::protocol.v2.TopRankDayType);
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                if ((fieldNumber == 1)) {
                    if ((obj == null)) {
                        global::protocol.v2.GetTopRequest _temp_object = new global::protocol.v2.GetTopRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                        obj = _temp_object;
                    }
                    int value = reader.ReadInt32();
                    switch (value) {
                        case 1:
                            mainType = global::protocol.v2.TopRankMainType.RANK_LEVEL;
                            break;
                        case 2:
                            mainType = global::protocol.v2.TopRankMainType.RANK_CHARMS;
                            break;
                        case 3:
                            mainType = global::protocol.v2.TopRankMainType.RANK_TYRANT;
                            break;
                        case 4:
                            mainType = global::protocol.v2.TopRankMainType.RANK_GUILD;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::protocol.v2.TopRankMainType), value);
                            break;
                    }
                    // Written to obj immediately after mapping, so a later invalid field 2 does
                    // not undo it.
                    obj.mainType = mainType;
                    continue;
                }
                if ((fieldNumber == 2)) {
                    if ((obj == null)) {
                        global::protocol.v2.GetTopRequest _temp_object = new global::protocol.v2.GetTopRequest();
                        global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                        obj = _temp_object;
                    }
                    int value = reader.ReadInt32();
                    switch (value) {
                        case 1:
                            dayType = global::protocol.v2.TopRankDayType.DAY_TODAY;
                            break;
                        case 2:
                            dayType = global::protocol.v2.TopRankDayType.DAY_YESTERDAY;
                            break;
                        case 3:
                            dayType = global::protocol.v2.TopRankDayType.DAY_LAST_5_DAY;
                            break;
                        case 4:
                            dayType = global::protocol.v2.TopRankDayType.DAY_TOTAL;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::protocol.v2.TopRankDayType), value);
                            break;
                    }
                    // If field 2 never appears, obj.dayType keeps its prior value, which on a new
                    // instance is the enum default.
                    obj.dayType = dayType;
                    continue;
                }
                if ((obj == null)) {
                    global::protocol.v2.GetTopRequest _temp_object = new global::protocol.v2.GetTopRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                    obj = _temp_object;
                }
                // Keeps fields this request does not model, so they can be written back out by
                // Write.
                reader.AppendExtensionData(obj);
            }
            // Input with no fields at all still returns a new instance rather than null.
            if ((obj == null)) {
                global::protocol.v2.GetTopRequest _temp_object = new global::protocol.v2.GetTopRequest();
                global::ProtoBuf.ProtoReader.NoteObject(_temp_object, reader);
                obj = _temp_object;
            }
            return obj;
        }
    }
}
