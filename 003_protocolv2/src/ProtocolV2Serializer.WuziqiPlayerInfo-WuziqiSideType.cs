/*
 * Converts six Wuziqi message classes and the WuziqiSideType enum to and from the protobuf wire
 * format, using protobuf-net's ProtoWriter and ProtoReader. Each Write method emits fields in
 * ascending field-number order. Child messages are nested as length-delimited sub-items by calling
 * the matching Write overload between StartSubItem and EndSubItem. Each Read overload mirrors
 * this: it loops over field headers until the reader reports the end of the current message, and
 * recurses into the matching Read overload for nested messages. Enums are mapped by explicit case
 * tables, so wire numbers don't depend on the enum's CLR values. Unrecognised fields are kept as
 * extension data so they survive a read-write round trip, and GetKeyImpl maps a type to its key
 * through the knownTypes table.
 */
namespace protocol.v2 {
    public sealed partial class ProtocolV2Serializer : ProtoBuf.Meta.TypeModel {

        /// <summary>
        /// Serialises one WuziqiPlayerInfo as uid, name, pic, sex, side, then each card, then any
        /// stored extension fields. Callers that nest it wrap the call in StartSubItem/EndSubItem,
        /// as the card loop below does for WuziqiCard.
        /// </summary>
        private static void Write(WuziqiPlayerInfo instance, ProtoBuf.ProtoWriter dest) {
            // An exact type match is required: a subclass instance goes to ThrowUnexpectedSubtype
            // rather than being written with only the base fields.
            if (instance.GetType() != typeof(WuziqiPlayerInfo)) {
                ThrowUnexpectedSubtype(typeof(WuziqiPlayerInfo), instance.GetType());
            }
            // uid is written unconditionally, even when zero. Example: uid 150 becomes header byte
            // 0x08 (field 1 << 3 | varint wire type 0) followed by the varint bytes 0x96 0x01. A
            // negative uid takes ten varint bytes under the protobuf int32 rule.
            int valueuid = instance.uid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(valueuid, dest);
            // A null string omits the field entirely, so a reader keeps whatever name it already
            // had. An empty string is still written, as a zero-length field.
            string valuename = instance.name;
            if (valuename != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(valuename, dest);
            }
            // pic follows the same null-skip rule as name, under field 3 (header byte 0x1A, i.e. 3
            // << 3 | 2).
            string valuepic = instance.pic;
            if (valuepic != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(valuepic, dest);
            }
            // sex, like uid, has no presence check, so 0 is emitted as header 0x20 plus a single
            // 0x00 byte.
            int valuesex = instance.sex;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(valuesex, dest);
            // The side enum is mapped by hand: RED goes out as 1 and BLUE as 2. Any other value
            // reaches ThrowEnumException, and by then the field 5 header has already been written.
            WuziqiSideType valueside = instance.side;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            switch (valueside) {
                case WuziqiSideType.RED:
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case WuziqiSideType.BLUE:
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, valueside);
                    break;
            }
            // Each card becomes its own field-6 record (header byte 0x32, i.e. 6 << 3 | 2)
            // wrapping a length-prefixed WuziqiCard written by the WuziqiCard overload; the list
            // is not packed. A null list and an empty list both write nothing, so a reader cannot
            // tell them apart.
            System.Collections.Generic.List<WuziqiCard> valuecards = instance.cards;
            if (valuecards != null) {
                foreach (WuziqiCard subitem in valuecards) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                    // StartSubItem reserves the length prefix and EndSubItem fills it in once the
                    // nested card's bytes are known. The token pairs the two calls, so they must
                    // stay balanced around the nested Write.
                    ProtoBuf.SubItemToken valuecardsSubItemToken = ProtoBuf.ProtoWriter.StartSubItem(subitem, dest);
                    Write(subitem, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(valuecardsSubItemToken, dest);
                }
            }
            // Re-emits any unknown fields captured by Read's default branch, so extra fields from
            // a sender pass through unchanged.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Merges fields from the current message into instance, creating it on first use; passing
        /// null yields a new object. Fields may arrive in any order, and a repeated scalar field
        /// overwrites the earlier value, so the last occurrence wins.
        /// </summary>
        private static WuziqiPlayerInfo Read(WuziqiPlayerInfo instance, ProtoBuf.ProtoReader source) {
            // Holds the decoded side across loop iterations. It only takes a real value once a
            // field 5 has been decoded.
            WuziqiSideType valueside = default;
            int num;
            // ReadFieldHeader returns 0 when the current message or sub-item ends, which ends the
            // loop. Inside a sub-item, that end is set by the caller's StartSubItem.
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        // The instance is created lazily, so an object is only allocated once a
                        // field actually appears. The same guard repeats in every branch because
                        // any field may be the first one, and NoteObject registers each new object
                        // with the reader.
                        if (instance == null) {
                            instance = new WuziqiPlayerInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int valueuid = source.ReadInt32();
                        instance.uid = valueuid;
                        break;
                    case 2:
                        if (instance == null) {
                            instance = new WuziqiPlayerInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // A non-null read replaces name; otherwise the existing value is kept.
                        string valuename = source.ReadString();
                        if (valuename != null) {
                            instance.name = valuename;
                        }
                        break;
                    case 3:
                        if (instance == null) {
                            instance = new WuziqiPlayerInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string valuepic = source.ReadString();
                        if (valuepic != null) {
                            instance.pic = valuepic;
                        }
                        break;
                    case 4:
                        if (instance == null) {
                            instance = new WuziqiPlayerInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int valuesex = source.ReadInt32();
                        instance.sex = valuesex;
                        break;
                    case 5:
                        if (instance == null) {
                            instance = new WuziqiPlayerInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Wire value 1 becomes RED and 2 becomes BLUE. Anything else, say 7, goes
                        // to ThrowEnumException rather than into extension data.
                        int valueside_ = source.ReadInt32();
                        switch (valueside_) {
                            case 1:
                                valueside = WuziqiSideType.RED;
                                break;
                            case 2:
                                valueside = WuziqiSideType.BLUE;
                                break;
                            default:
                                source.ThrowEnumException(typeof(WuziqiSideType), valueside_);
                                break;
                        }
                        WuziqiSideType sideValue = valueside;
                        instance.side = sideValue;
                        break;
                    case 6:
                        if (instance == null) {
                            instance = new WuziqiPlayerInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Starts from the instance's current cards list, or from a new list when
                        // that is null, and appends each decoded card to it.
                        System.Collections.Generic.List<WuziqiCard> list = instance.cards;
                        if (list == null) {
                            list = new System.Collections.Generic.List<WuziqiCard>();
                        }
                        // FieldNumber is captured so TryReadFieldHeader can keep consuming
                        // back-to-back field-6 records in one pass. It only advances past a header
                        // that matches, so a different field number falls back to the outer loop.
                        // Example: fields 6,6,6,1 read three cards here, then field 1 goes through
                        // case 1.
                        int fieldNumber = source.FieldNumber;
                        do {
                            System.Collections.Generic.List<WuziqiCard> targetList = list;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each card is read into a fresh object (null argument) inside its own
                            // length-bounded sub-item, so one card's fields can't leak into the
                            // next.
                            WuziqiCard card = Read((WuziqiCard)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            targetList.Add(card);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    // Unknown field numbers are stored as extension data on the instance, which
                    // Write later re-appends.
                    default:
                        if (instance == null) {
                            instance = new WuziqiPlayerInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // A message with no fields at all still returns a new, registered instance rather than
            // null.
            if (instance == null) {
                instance = new WuziqiPlayerInfo();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes the three scalar fields of WuziqiProcessData in the order side, countdown,
        /// sysTime. None of them is presence-checked, so default values still take bytes.
        /// </summary>
        private static void Write(WuziqiProcessData instance, ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(WuziqiProcessData)) {
                ThrowUnexpectedSubtype(typeof(WuziqiProcessData), instance.GetType());
            }
            // Uses the same RED = 1 / BLUE = 2 mapping as the player side, but written here as
            // field 1.
            WuziqiSideType valueside = instance.side;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            switch (valueside) {
                case WuziqiSideType.RED:
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case WuziqiSideType.BLUE:
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, valueside);
                    break;
            }
            // countdown goes out even when zero. For example, 30 encodes as header 0x10 followed
            // by the single byte 0x1E.
            int valuecountdown = instance.countdown;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(valuecountdown, dest);
            // sysTime is a 64-bit varint at field 3. A value such as 1000 encodes in two bytes, a
            // large positive value takes up to nine, and a negative one takes ten.
            long valuesysTime = instance.sysTime;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(valuesysTime, dest);
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes WuziqiProcessData with the same lazy-creation, last-one-wins loop as the player
        /// reader. side is again translated from 1 or 2, and any other number is sent to
        /// ThrowEnumException.
        /// </summary>
        private static WuziqiProcessData Read(WuziqiProcessData instance, ProtoBuf.ProtoReader source) {
            WuziqiSideType valueside = default;
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (instance == null) {
                            instance = new WuziqiProcessData();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int valueside_ = source.ReadInt32();
                        switch (valueside_) {
                            case 1:
                                valueside = WuziqiSideType.RED;
                                break;
                            case 2:
                                valueside = WuziqiSideType.BLUE;
                                break;
                            default:
                                source.ThrowEnumException(typeof(WuziqiSideType), valueside_);
                                break;
                        }
                        WuziqiSideType sideValue = valueside;
                        instance.side = sideValue;
                        break;
                    case 2:
                        if (instance == null) {
                            instance = new WuziqiProcessData();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int valuecountdown = source.ReadInt32();
                        instance.countdown = valuecountdown;
                        break;
                    case 3:
                        if (instance == null) {
                            instance = new WuziqiProcessData();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        long valuesysTime = source.ReadInt64();
                        instance.sysTime = valuesysTime;
                        break;
                    default:
                        if (instance == null) {
                            instance = new WuziqiProcessData();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) {
                instance = new WuziqiProcessData();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Wraps a single optional WuziqiProcessData at field 1. When processData is null, only
        /// extension data is written, so the message may be zero bytes long.
        /// </summary>
        private static void Write(WuziqiProcessDataNotify instance, ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(WuziqiProcessDataNotify)) {
                ThrowUnexpectedSubtype(typeof(WuziqiProcessDataNotify), instance.GetType());
            }
            WuziqiProcessData valueprocessData = instance.processData;
            if (valueprocessData != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken valueprocessDataSubItemToken = ProtoBuf.ProtoWriter.StartSubItem(valueprocessData, dest);
                Write(valueprocessData, dest);
                ProtoBuf.ProtoWriter.EndSubItem(valueprocessDataSubItemToken, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads the notify message. Field 1 is decoded inside a length-bounded sub-item by the
        /// WuziqiProcessData reader.
        /// </summary>
        private static WuziqiProcessDataNotify Read(WuziqiProcessDataNotify instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (instance == null) {
                            instance = new WuziqiProcessDataNotify();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing the existing processData rather than null makes a second field-1
                        // occurrence merge its fields into the same object, which is protobuf's
                        // rule for repeated embedded messages. The first occurrence finds null and
                        // gets a new object.
                        WuziqiProcessData readProcessData = Read(instance.processData, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        WuziqiProcessData valueprocessData = readProcessData;
                        // The WuziqiProcessData reader above never returns null, so this
                        // assignment runs whenever field 1 is read.
                        if (valueprocessData != null) {
                            instance.processData = valueprocessData;
                        }
                        break;
                    default:
                        if (instance == null) {
                            instance = new WuziqiProcessDataNotify();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) {
                instance = new WuziqiProcessDataNotify();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Serialises a WuziqiqiPlayerExec as roomId, pid, execType, then the optional card, using
        /// fixed field numbers 1 to 4.
        /// </summary>
        private static void Write(WuziqiqiPlayerExec instance, ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(WuziqiqiPlayerExec)) {
                ThrowUnexpectedSubtype(typeof(WuziqiqiPlayerExec), instance.GetType());
            }
            // roomId and pid are plain int32 varints at fields 1 and 2, written even when zero.
            int valueroomId = instance.roomId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(valueroomId, dest);
            int valuepid = instance.pid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(valuepid, dest);
            // execType uses its own explicit mapping: PUT 1, EXIT 2, GIVE_UP 3, DRAW 4, with any
            // other value going to ThrowEnumException. Keep this table and the one in the matching
            // Read in step, since each side decodes only what the other encodes.
            WuziqiPlayerExecType valueexecType = instance.execType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            switch (valueexecType) {
                case WuziqiPlayerExecType.PUT:
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case WuziqiPlayerExecType.EXIT:
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case WuziqiPlayerExecType.GIVE_UP:
                    ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case WuziqiPlayerExecType.DRAW:
                    ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, valueexecType);
                    break;
            }
            // A null card omits field 4. Otherwise the card is nested as a length-prefixed
            // sub-item with header byte 0x22 (4 << 3 | 2).
            WuziqiCard valuecard = instance.card;
            if (valuecard != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken valuecardSubItemToken = ProtoBuf.ProtoWriter.StartSubItem(valuecard, dest);
                Write(valuecard, dest);
                ProtoBuf.ProtoWriter.EndSubItem(valuecardSubItemToken, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads WuziqiqiPlayerExec fields in any order, creating the instance on the first field
        /// seen.
        /// </summary>
        private static WuziqiqiPlayerExec Read(WuziqiqiPlayerExec instance, ProtoBuf.ProtoReader source) {
            WuziqiPlayerExecType valueexecType = default;
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (instance == null) {
                            instance = new WuziqiqiPlayerExec();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int valueroomId = source.ReadInt32();
                        instance.roomId = valueroomId;
                        break;
                    case 2:
                        if (instance == null) {
                            instance = new WuziqiqiPlayerExec();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int valuepid = source.ReadInt32();
                        instance.pid = valuepid;
                        break;
                    case 3:
                        if (instance == null) {
                            instance = new WuziqiqiPlayerExec();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Wire values 1 to 4 map back to PUT, EXIT, GIVE_UP and DRAW. For example,
                        // 3 sets GIVE_UP, while 0 or 5 go to ThrowEnumException.
                        int valueexecType_ = source.ReadInt32();
                        switch (valueexecType_) {
                            case 1:
                                valueexecType = WuziqiPlayerExecType.PUT;
                                break;
                            case 2:
                                valueexecType = WuziqiPlayerExecType.EXIT;
                                break;
                            case 3:
                                valueexecType = WuziqiPlayerExecType.GIVE_UP;
                                break;
                            case 4:
                                valueexecType = WuziqiPlayerExecType.DRAW;
                                break;
                            default:
                                source.ThrowEnumException(typeof(WuziqiPlayerExecType), valueexecType_);
                                break;
                        }
                        WuziqiPlayerExecType execTypeValue = valueexecType;
                        instance.execType = execTypeValue;
                        break;
                    case 4:
                        if (instance == null) {
                            instance = new WuziqiqiPlayerExec();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Merges into the existing card, so a message carrying field 4 twice
                        // combines both cards' fields into one object instead of keeping only the
                        // second.
                        WuziqiCard readCard = Read(instance.card, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        WuziqiCard valuecard = readCard;
                        if (valuecard != null) {
                            instance.card = valuecard;
                        }
                        break;
                    default:
                        if (instance == null) {
                            instance = new WuziqiqiPlayerExec();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) {
                instance = new WuziqiqiPlayerExec();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes roomId, then one field-2 sub-item per player. Each player is serialised by the
        /// WuziqiPlayerInfo writer, which in turn nests its cards, so a room encodes three levels
        /// deep.
        /// </summary>
        private static void Write(WuziqiRoomInfo instance, ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(WuziqiRoomInfo)) {
                ThrowUnexpectedSubtype(typeof(WuziqiRoomInfo), instance.GetType());
            }
            int valueroomId = instance.roomId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(valueroomId, dest);
            // As with cards, a null player list and an empty one both emit nothing for field 2.
            System.Collections.Generic.List<WuziqiPlayerInfo> valueplayer = instance.player;
            if (valueplayer != null) {
                foreach (WuziqiPlayerInfo subitem in valueplayer) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken valueplayerSubItemToken = ProtoBuf.ProtoWriter.StartSubItem(subitem, dest);
                    Write(subitem, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(valueplayerSubItemToken, dest);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Reads a room. Field 2 collects players with the same do/while batching used for cards,
        /// and each player is read into a fresh instance by the WuziqiPlayerInfo reader.
        /// </summary>
        private static WuziqiRoomInfo Read(WuziqiRoomInfo instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (instance == null) {
                            instance = new WuziqiRoomInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int valueroomId = source.ReadInt32();
                        instance.roomId = valueroomId;
                        break;
                    case 2:
                        if (instance == null) {
                            instance = new WuziqiRoomInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        System.Collections.Generic.List<WuziqiPlayerInfo> list = instance.player;
                        if (list == null) {
                            list = new System.Collections.Generic.List<WuziqiPlayerInfo>();
                        }
                        // Example: bytes holding field 1 and then two field-2 records read roomId
                        // in case 1, then both players in one pass here, because
                        // TryReadFieldHeader matches the second field-2 header.
                        int fieldNumber = source.FieldNumber;
                        do {
                            System.Collections.Generic.List<WuziqiPlayerInfo> targetList = list;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            WuziqiPlayerInfo player = Read((WuziqiPlayerInfo)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            targetList.Add(player);
                        } while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    default:
                        if (instance == null) {
                            instance = new WuziqiRoomInfo();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) {
                instance = new WuziqiRoomInfo();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Wraps an optional WuziqiRoomInfo at field 1, following the same pattern as the
        /// process-data notify.
        /// </summary>
        private static void Write(WuziqiRoomInfoNotify instance, ProtoBuf.ProtoWriter dest) {
            if (instance.GetType() != typeof(WuziqiRoomInfoNotify)) {
                ThrowUnexpectedSubtype(typeof(WuziqiRoomInfoNotify), instance.GetType());
            }
            WuziqiRoomInfo valueroomInfo = instance.roomInfo;
            if (valueroomInfo != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken valueroomInfoSubItemToken = ProtoBuf.ProtoWriter.StartSubItem(valueroomInfo, dest);
                Write(valueroomInfo, dest);
                ProtoBuf.ProtoWriter.EndSubItem(valueroomInfoSubItemToken, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        private static WuziqiRoomInfoNotify Read(WuziqiRoomInfoNotify instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (instance == null) {
                            instance = new WuziqiRoomInfoNotify();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Merges a repeated field 1 into the existing roomInfo. The room reader
                        // always returns an object, so the null check below does not skip the
                        // assignment.
                        WuziqiRoomInfo readRoomInfo = Read(instance.roomInfo, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        WuziqiRoomInfo valueroomInfo = readRoomInfo;
                        if (valueroomInfo != null) {
                            instance.roomInfo = valueroomInfo;
                        }
                        break;
                    default:
                        if (instance == null) {
                            instance = new WuziqiRoomInfoNotify();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) {
                instance = new WuziqiRoomInfoNotify();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes a bare side value as field 1 with the same RED = 1 / BLUE = 2 mapping used inside
        /// the messages, so a standalone enum encodes like a one-field message.
        /// </summary>
        private static void Write(WuziqiSideType value, ProtoBuf.ProtoWriter dest) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            switch (value) {
                case WuziqiSideType.RED:
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case WuziqiSideType.BLUE:
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }

        /// <summary>
        /// Decodes 1 as RED and 2 as BLUE from a varint at the reader's current position, with no
        /// field-header loop of its own. Any other number goes to ThrowEnumException.
        /// </summary>
        private static WuziqiSideType Read(WuziqiSideType value, ProtoBuf.ProtoReader source) {
            WuziqiSideType result = default;
            int num = source.ReadInt32();
            switch (num) {
                case 1:
                    result = WuziqiSideType.RED;
                    break;
                case 2:
                    result = WuziqiSideType.BLUE;
                    break;
                default:
                    source.ThrowEnumException(typeof(WuziqiSideType), num);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Looks the type up in knownTypes and returns its stored key, or -1 when it is absent. The
        /// lookup matches the exact Type, so a subclass of a registered type also gets -1.
        /// </summary>
        protected override int GetKeyImpl(System.Type type) {
            int value;
            if (knownTypes.TryGetValue(type, out value)) {
                return value;
            }
            return -1;
        }
    }
}
