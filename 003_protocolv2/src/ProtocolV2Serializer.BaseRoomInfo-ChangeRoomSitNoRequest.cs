/*
 * Reads and writes protobuf wire data for a set of protocol.v2 message types through per-type
 * routines on a protobuf-net TypeModel. Each Read loops over field headers from a ProtoReader,
 * fills an object passed in or creates one on the first field, stores the field numbers it knows
 * and hands any other field to the object's extension data. Each Write first requires the runtime
 * type to be exactly the declared one, emits its known fields in ascending field-number order,
 * then writes the stored extension data so unknown fields survive a read-then-write pass. Enum
 * fields are checked against a fixed set of wire numbers, and a number outside that set raises an
 * enum exception instead of being stored.
 */
namespace protocol.v2 {
    public sealed partial class ProtocolV2Serializer : global::ProtoBuf.Meta.TypeModel {

        /// <summary>
        /// Merges a BaseRoomInfo from the current message. A non-null __value is updated in place,
        /// field by field; a null one is replaced by a new instance on the first field seen.
        /// ReadFieldHeader returns the next field number, or zero once the message or enclosing
        /// sub-item ends, which stops the loop. Fields may arrive in any order, and a field that
        /// appears twice overwrites the earlier value.
        /// </summary>
        private static BaseRoomInfo Read(BaseRoomInfo __value, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: 
                        // The object is created here and registered with the reader through
                        // NoteObject before any field is stored. Every case repeats these two
                        // steps, so whichever field arrives first creates the object.
                        if (__value == null) { __value = new global::protocol.v2.BaseRoomInfo(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        // Only 1, 2 and 3 are accepted for createTeamType, and the raw number is
                        // cast straight to the enum. For example a wire value 2 (bytes 08 02) is
                        // stored as (CreateTeamType)2, while 0 or 4 goes to ThrowEnumException and
                        // nothing is assigned.
                        int teamType = source.ReadInt32();
                        switch (teamType) {
                            case 1:
                            case 2:
                            case 3:
                                __value.createTeamType = (global::protocol.v2.CreateTeamType) teamType;
                                break;
                            default:
                                source.ThrowEnumException(typeof(global::protocol.v2.CreateTeamType), teamType);
                                break;
                        }
                        break;
                    case 2:
                        if (__value == null) { __value = new global::protocol.v2.BaseRoomInfo(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        __value.roomId = source.ReadInt32();
                        break;
                    case 3:
                        if (__value == null) { __value = new global::protocol.v2.BaseRoomInfo(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        __value.masterPid = source.ReadInt32();
                        break;
                    case 4:
                        if (__value == null) { __value = new global::protocol.v2.BaseRoomInfo(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        // Values go into the list already on the object when there is one,
                        // otherwise into a fresh list. Field 4 is accepted in both encodings of a
                        // repeated int32, and the wire type of the header just read picks the
                        // branch.
                        var sayIds = __value.sayIds ?? new System.Collections.Generic.List<int>();
                        // Unpacked form: each element has its own varint header with field number
                        // 4. After the first value, TryReadFieldHeader takes further headers only
                        // while they carry that same number. Bytes 20 01 20 02 give elements 1 and
                        // 2, and a header with any other number is left for the outer loop.
                        if (source.WireType != global::ProtoBuf.WireType.String) {
                                int fieldNumber = source.FieldNumber;
                                do {
                                    sayIds.Add(source.ReadInt32());
                                } while (source.TryReadFieldHeader(fieldNumber));
                        }
                        else {
                             // Packed form (wire type String): the elements sit back to back
                             // inside one length-delimited block, so bytes 22 02 01 02 also give 1
                             // and 2. StartSubItem limits reading to that block, and HasSubValue
                             // stays true until the block is used up. EndSubItem must receive the
                             // token returned here to close the block before the outer loop reads
                             // on.
                             global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                             while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
                                sayIds.Add(source.ReadInt32());
                             }
                             global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        break;
                    case 5:
                        if (__value == null) { __value = new global::protocol.v2.BaseRoomInfo(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        __value.pwd = source.ReadInt32();
                        break;
                    case 6:
                        if (__value == null) { __value = new global::protocol.v2.BaseRoomInfo(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        // ReadBoolean decodes a varint into a bool, here for pwdEffect and below
                        // for inGame (field 7).
                        __value.pwdEffect = source.ReadBoolean();
                        break;
                    case 7:
                        if (__value == null) { __value = new global::protocol.v2.BaseRoomInfo(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        __value.inGame = source.ReadBoolean();
                        break;
                    default:
                        if (__value == null) { __value = new global::protocol.v2.BaseRoomInfo(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        // Any field number not handled above is kept on the object as raw
                        // extension data instead of being dropped, so the writer's
                        // AppendExtensionData can emit it again.
                        source.AppendExtensionData(__value); // stash it away for later
                        break;
                }
            }
            // Reached with a null value only when the message held no fields at all and nothing
            // was passed in. The result is then a fresh default object, so this method never
            // returns null.
            if (__value == null) { __value = new global::protocol.v2.BaseRoomInfo(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
            return __value;
        }
        /// <summary>
        /// BeginGameNotify has no declared fields, so its encoding consists only of whatever
        /// extension data it carries. An instance with no stored extension data writes nothing.
        /// </summary>
        private static void Write(global::protocol.v2.BeginGameNotify __value, global::ProtoBuf.ProtoWriter dest) {
            // A subclass could hold members this routine does not write, so any runtime type other
            // than BeginGameNotify itself is rejected through ThrowUnexpectedSubtype before any
            // bytes go out. Every writer below makes the same check for its own type.
            if(((object)__value).GetType() != typeof(global::protocol.v2.BeginGameNotify)) ThrowUnexpectedSubtype(typeof(global::protocol.v2.BeginGameNotify), ((object)__value).GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(__value, dest);
        }

        /// <summary>
        /// Every field number falls to the default branch, so the whole message body is stored as
        /// extension data on the returned object.
        /// </summary>
        private static BeginGameNotify Read(BeginGameNotify __value, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    default:
                        if (__value == null) { __value = new global::protocol.v2.BeginGameNotify(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        source.AppendExtensionData(__value); // stash it away for later
                        break;
                }
            }
            if (__value == null) { __value = new global::protocol.v2.BeginGameNotify(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
            return __value;
        }
        /// <summary>
        /// Writes errorBuyItems as field 1 with the enum mapping inlined, rather than calling the
        /// BuyItemsError writer, which would emit a second field header. The header is written
        /// before the switch, so an unmapped value throws after that header is already in the
        /// stream.
        /// </summary>
        private static void Write(global::protocol.v2.BuyItemsAnswer __value, global::ProtoBuf.ProtoWriter dest) {
            if(((object)__value).GetType() != typeof(global::protocol.v2.BuyItemsAnswer)) ThrowUnexpectedSubtype(typeof(global::protocol.v2.BuyItemsAnswer), ((object)__value).GetType());
            var errorBuyItems = __value.errorBuyItems;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch(errorBuyItems){
                // Named members map to wire numbers 1 to 4; for example error_short_of_price is
                // written as header 08 followed by 03.
                case global::protocol.v2.BuyItemsError.error_ok: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
                case global::protocol.v2.BuyItemsError.error_not_find: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
                case global::protocol.v2.BuyItemsError.error_short_of_price: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;
                case global::protocol.v2.BuyItemsError.error_num_invalid: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, errorBuyItems); break;
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(__value, dest);
        }

        /// <summary>
        /// Reads field 1 into errorBuyItems and keeps every other field as extension data, creating
        /// the object on the first field or returning an empty one for an empty message.
        /// </summary>
        private static BuyItemsAnswer Read(BuyItemsAnswer __value, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (__value == null) { __value = new global::protocol.v2.BuyItemsAnswer(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        // ReadFieldHeader in the loop has already consumed the field header, so
                        // the BuyItemsError reader below reads only the varint value. The default
                        // argument is just a starting slot that the reader overwrites.
                        __value.errorBuyItems = Read(default(global::protocol.v2.BuyItemsError), source);
                        break;
                    default:
                        if (__value == null) { __value = new global::protocol.v2.BuyItemsAnswer(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        source.AppendExtensionData(__value); // stash it away for later
                        break;
                }
            }
            if (__value == null) { __value = new global::protocol.v2.BuyItemsAnswer(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
            return __value;
        }

        /// <summary>
        /// Writes the field-1 header itself as well as the mapped value, unlike the reader below,
        /// so it fits only a position where the enum is field number 1 of the enclosing message.
        /// </summary>
        private static void Write(global::protocol.v2.BuyItemsError __value, global::ProtoBuf.ProtoWriter dest){
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch(__value){
                case global::protocol.v2.BuyItemsError.error_ok: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
                case global::protocol.v2.BuyItemsError.error_not_find: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
                case global::protocol.v2.BuyItemsError.error_short_of_price: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;
                case global::protocol.v2.BuyItemsError.error_num_invalid: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, __value); break;
            }
        }

        /// <summary>
        /// Reads one varint and accepts it only if, cast directly to BuyItemsError, it equals a
        /// named member; __value is overwritten with that member. The cast uses the enum's own
        /// underlying numbers, while Write emits fixed numbers 1 to 4. A value written and read
        /// back comes out unchanged only when those members' underlying values are 1 to 4 in the
        /// same order.
        /// </summary>
        private static BuyItemsError Read(BuyItemsError __value, global::ProtoBuf.ProtoReader source) {
            int raw = source.ReadInt32();
            switch ((global::protocol.v2.BuyItemsError) raw) {
                case global::protocol.v2.BuyItemsError.error_ok: __value = global::protocol.v2.BuyItemsError.error_ok; break;
                case global::protocol.v2.BuyItemsError.error_not_find: __value = global::protocol.v2.BuyItemsError.error_not_find; break;
                case global::protocol.v2.BuyItemsError.error_short_of_price: __value = global::protocol.v2.BuyItemsError.error_short_of_price; break;
                case global::protocol.v2.BuyItemsError.error_num_invalid: __value = global::protocol.v2.BuyItemsError.error_num_invalid; break;
                default: source.ThrowEnumException(typeof(global::protocol.v2.BuyItemsError), raw); break;
            }
            return __value;
        }
        /// <summary>
        /// Both ints are written unconditionally, zero included, in field order. item_id 5 with
        /// item_num 2 encodes as 08 05 10 02, where each header byte is the field number times 8
        /// plus wire type 0. A negative int32 is sign-extended and takes ten bytes as a varint.
        /// </summary>
        private static void Write(global::protocol.v2.BuyItemsRequest __value, global::ProtoBuf.ProtoWriter dest) {
            if(((object)__value).GetType() != typeof(global::protocol.v2.BuyItemsRequest)) ThrowUnexpectedSubtype(typeof(global::protocol.v2.BuyItemsRequest), ((object)__value).GetType());
            var itemId = __value.item_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(itemId, dest);
            var itemNum = __value.item_num;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(itemNum, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(__value, dest);
        }

        /// <summary>
        /// Fields 1 and 2 fill item_id and item_num. If either is absent, that member keeps the
        /// value it had before, or its default on a new object.
        /// </summary>
        private static BuyItemsRequest Read(BuyItemsRequest __value, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (__value == null) { __value = new global::protocol.v2.BuyItemsRequest(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        __value.item_id = source.ReadInt32();
                        break;
                    case 2:
                        if (__value == null) { __value = new global::protocol.v2.BuyItemsRequest(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        __value.item_num = source.ReadInt32();
                        break;
                    default:
                        if (__value == null) { __value = new global::protocol.v2.BuyItemsRequest(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        source.AppendExtensionData(__value); // stash it away for later
                        break;
                }
            }
            if (__value == null) { __value = new global::protocol.v2.BuyItemsRequest(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
            return __value;
        }
        /// <summary>
        /// state is written as field 1 every time, even when zero, so the reader always receives
        /// it.
        /// </summary>
        private static void Write(global::protocol.v2.changeHeadUrlAnswer __value, global::ProtoBuf.ProtoWriter dest) {
            if(((object)__value).GetType() != typeof(global::protocol.v2.changeHeadUrlAnswer)) ThrowUnexpectedSubtype(typeof(global::protocol.v2.changeHeadUrlAnswer), ((object)__value).GetType());
            var state = __value.state;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(state, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(__value, dest);
        }

        /// <summary>
        /// Field 1 sets state; as in every reader here, a missing field leaves the member
        /// unchanged.
        /// </summary>
        private static changeHeadUrlAnswer Read(changeHeadUrlAnswer __value, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (__value == null) { __value = new global::protocol.v2.changeHeadUrlAnswer(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        __value.state = source.ReadInt32();
                        break;
                    default:
                        if (__value == null) { __value = new global::protocol.v2.changeHeadUrlAnswer(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        source.AppendExtensionData(__value); // stash it away for later
                        break;
                }
            }
            if (__value == null) { __value = new global::protocol.v2.changeHeadUrlAnswer(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
            return __value;
        }
        /// <summary>
        /// A null head is skipped entirely. A non-null head goes out as header 0A (field 1, wire
        /// type 2), a varint byte length, then the UTF-8 bytes, so "ab" becomes 0A 02 61 62.
        /// </summary>
        private static void Write(global::protocol.v2.changeHeadUrlRequest __value, global::ProtoBuf.ProtoWriter dest) {
            if(((object)__value).GetType() != typeof(global::protocol.v2.changeHeadUrlRequest)) ThrowUnexpectedSubtype(typeof(global::protocol.v2.changeHeadUrlRequest), ((object)__value).GetType());
            var head = __value.head;
            if (head != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(head, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(__value, dest);
        }

        private static changeHeadUrlRequest Read(changeHeadUrlRequest __value, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (__value == null) { __value = new global::protocol.v2.changeHeadUrlRequest(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        // The null check means head is assigned only for a non-null result;
                        // otherwise the object's current value stays.
                        var head = source.ReadString();
                        if (head != null) { __value.head = head;	}
                        break;
                    default:
                        if (__value == null) { __value = new global::protocol.v2.changeHeadUrlRequest(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        source.AppendExtensionData(__value); // stash it away for later
                        break;
                }
            }
            if (__value == null) { __value = new global::protocol.v2.changeHeadUrlRequest(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
            return __value;
        }
        /// <summary>
        /// name (field 1) is skipped when null, while state (field 2) is always written, so a null
        /// name with state 0 encodes as just 10 00.
        /// </summary>
        private static void Write(global::protocol.v2.ChangeNameAnswer __value, global::ProtoBuf.ProtoWriter dest) {
            if(((object)__value).GetType() != typeof(global::protocol.v2.ChangeNameAnswer)) ThrowUnexpectedSubtype(typeof(global::protocol.v2.ChangeNameAnswer), ((object)__value).GetType());
            var name = __value.name;
            if (name != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(name, dest);
            }
            var state = __value.state;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(state, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(__value, dest);
        }

        /// <summary>
        /// name and state may arrive in either order; each is assigned only when its own header
        /// appears.
        /// </summary>
        private static ChangeNameAnswer Read(ChangeNameAnswer __value, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (__value == null) { __value = new global::protocol.v2.ChangeNameAnswer(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        var name = source.ReadString();
                        if (name != null) { __value.name = name;	}
                        break;
                    case 2:
                        if (__value == null) { __value = new global::protocol.v2.ChangeNameAnswer(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        __value.state = source.ReadInt32();
                        break;
                    default:
                        if (__value == null) { __value = new global::protocol.v2.ChangeNameAnswer(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        source.AppendExtensionData(__value); // stash it away for later
                        break;
                }
            }
            if (__value == null) { __value = new global::protocol.v2.ChangeNameAnswer(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
            return __value;
        }
        private static void Write(global::protocol.v2.ChangeNameRequest __value, global::ProtoBuf.ProtoWriter dest) {
            if(((object)__value).GetType() != typeof(global::protocol.v2.ChangeNameRequest)) ThrowUnexpectedSubtype(typeof(global::protocol.v2.ChangeNameRequest), ((object)__value).GetType());
            var name = __value.name;
            if (name != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(name, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(__value, dest);
        }

        /// <summary>
        /// Same pattern as the answer reader above, but with only the name field; a null result
        /// from ReadString leaves any earlier name in place.
        /// </summary>
        private static ChangeNameRequest Read(ChangeNameRequest __value, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (__value == null) { __value = new global::protocol.v2.ChangeNameRequest(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        var name = source.ReadString();
                        if (name != null) { __value.name = name;	}
                        break;
                    default:
                        if (__value == null) { __value = new global::protocol.v2.ChangeNameRequest(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        source.AppendExtensionData(__value); // stash it away for later
                        break;
                }
            }
            if (__value == null) { __value = new global::protocol.v2.ChangeNameRequest(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
            return __value;
        }
        /// <summary>
        /// state is carried as field 2 and no field 1 is written, so its header byte is 10 rather
        /// than 08. The reader below looks for number 2 to match.
        /// </summary>
        private static void Write(global::protocol.v2.ChangePicturesAnswer __value, global::ProtoBuf.ProtoWriter dest) {
            if(((object)__value).GetType() != typeof(global::protocol.v2.ChangePicturesAnswer)) ThrowUnexpectedSubtype(typeof(global::protocol.v2.ChangePicturesAnswer), ((object)__value).GetType());
            var state = __value.state;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(state, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(__value, dest);
        }

        private static ChangePicturesAnswer Read(ChangePicturesAnswer __value, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 2:
                        if (__value == null) { __value = new global::protocol.v2.ChangePicturesAnswer(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        __value.state = source.ReadInt32();
                        break;
                    // A field 1 arriving in this message is not an error; like any other unknown
                    // number it ends up in extension data.
                    default:
                        if (__value == null) { __value = new global::protocol.v2.ChangePicturesAnswer(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        source.AppendExtensionData(__value); // stash it away for later
                        break;
                }
            }
            if (__value == null) { __value = new global::protocol.v2.ChangePicturesAnswer(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
            return __value;
        }
        /// <summary>
        /// picture is field 1, written as a length-delimited string and left out when null.
        /// </summary>
        private static void Write(global::protocol.v2.ChangePicturesRequest __value, global::ProtoBuf.ProtoWriter dest) {
            if(((object)__value).GetType() != typeof(global::protocol.v2.ChangePicturesRequest)) ThrowUnexpectedSubtype(typeof(global::protocol.v2.ChangePicturesRequest), ((object)__value).GetType());
            var picture = __value.picture;
            if (picture != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(picture, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(__value, dest);
        }

        /// <summary>
        /// A picture is stored only when the reader returns a non-null string; every other field
        /// number is kept as extension data.
        /// </summary>
        private static ChangePicturesRequest Read(ChangePicturesRequest __value, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (__value == null) { __value = new global::protocol.v2.ChangePicturesRequest(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        var picture = source.ReadString();
                        if (picture != null) { __value.picture = picture;	}
                        break;
                    default:
                        if (__value == null) { __value = new global::protocol.v2.ChangePicturesRequest(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        source.AppendExtensionData(__value); // stash it away for later
                        break;
                }
            }
            if (__value == null) { __value = new global::protocol.v2.ChangePicturesRequest(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
            return __value;
        }
        /// <summary>
        /// countdown (field 1) and type (field 2) are plain int32 varints written every time; a
        /// countdown of 30 with type 1 encodes as 08 1E 10 01.
        /// </summary>
        private static void Write(global::protocol.v2.ChangeProcessTimeNofify __value, global::ProtoBuf.ProtoWriter dest) {
            if(((object)__value).GetType() != typeof(global::protocol.v2.ChangeProcessTimeNofify)) ThrowUnexpectedSubtype(typeof(global::protocol.v2.ChangeProcessTimeNofify), ((object)__value).GetType());
            var countdown = __value.countdown;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(countdown, dest);
            var type = __value.type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(type, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(__value, dest);
        }

        /// <summary>
        /// A message carrying only field 2 updates type and leaves countdown as it was, because
        /// each member is assigned only when its header appears.
        /// </summary>
        private static ChangeProcessTimeNofify Read(ChangeProcessTimeNofify __value, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (__value == null) { __value = new global::protocol.v2.ChangeProcessTimeNofify(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        __value.countdown = source.ReadInt32();
                        break;
                    case 2:
                        if (__value == null) { __value = new global::protocol.v2.ChangeProcessTimeNofify(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        __value.type = source.ReadInt32();
                        break;
                    default:
                        if (__value == null) { __value = new global::protocol.v2.ChangeProcessTimeNofify(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        source.AppendExtensionData(__value); // stash it away for later
                        break;
                }
            }
            if (__value == null) { __value = new global::protocol.v2.ChangeProcessTimeNofify(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
            return __value;
        }
        /// <summary>
        /// Carries roleId and readyState as fields 1 and 2. The request form below sends readyState
        /// alone as field 1, so the two messages put readyState under different numbers.
        /// </summary>
        private static void Write(global::protocol.v2.ChangeReadyNotify __value, global::ProtoBuf.ProtoWriter dest) {
            if(((object)__value).GetType() != typeof(global::protocol.v2.ChangeReadyNotify)) ThrowUnexpectedSubtype(typeof(global::protocol.v2.ChangeReadyNotify), ((object)__value).GetType());
            var roleId = __value.roleId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(roleId, dest);
            var readyState = __value.readyState;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(readyState, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(__value, dest);
        }

        /// <summary>
        /// The field numbers must match the writer above: 1 for roleId, 2 for readyState.
        /// </summary>
        private static ChangeReadyNotify Read(ChangeReadyNotify __value, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (__value == null) { __value = new global::protocol.v2.ChangeReadyNotify(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        __value.roleId = source.ReadInt32();
                        break;
                    case 2:
                        if (__value == null) { __value = new global::protocol.v2.ChangeReadyNotify(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        __value.readyState = source.ReadInt32();
                        break;
                    default:
                        if (__value == null) { __value = new global::protocol.v2.ChangeReadyNotify(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        source.AppendExtensionData(__value); // stash it away for later
                        break;
                }
            }
            if (__value == null) { __value = new global::protocol.v2.ChangeReadyNotify(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
            return __value;
        }
        /// <summary>
        /// readyState is field 1 here, unlike field 2 in the notify message, and is written even
        /// when zero.
        /// </summary>
        private static void Write(global::protocol.v2.ChangeReadyRequest __value, global::ProtoBuf.ProtoWriter dest) {
            if(((object)__value).GetType() != typeof(global::protocol.v2.ChangeReadyRequest)) ThrowUnexpectedSubtype(typeof(global::protocol.v2.ChangeReadyRequest), ((object)__value).GetType());
            var readyState = __value.readyState;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(readyState, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(__value, dest);
        }

        /// <summary>
        /// Only field 1 is recognised, matching the request writer; a readyState arriving under
        /// number 2 would be kept as extension data instead.
        /// </summary>
        private static ChangeReadyRequest Read(ChangeReadyRequest __value, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (__value == null) { __value = new global::protocol.v2.ChangeReadyRequest(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        __value.readyState = source.ReadInt32();
                        break;
                    default:
                        if (__value == null) { __value = new global::protocol.v2.ChangeReadyRequest(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        source.AppendExtensionData(__value); // stash it away for later
                        break;
                }
            }
            if (__value == null) { __value = new global::protocol.v2.ChangeReadyRequest(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
            return __value;
        }
        /// <summary>
        /// state as field 1 and sitNo as field 2, both always written; state 0 with sitNo 3 encodes
        /// as 08 00 10 03.
        /// </summary>
        private static void Write(global::protocol.v2.ChangeRoomSitNoAnswer __value, global::ProtoBuf.ProtoWriter dest) {
            if(((object)__value).GetType() != typeof(global::protocol.v2.ChangeRoomSitNoAnswer)) ThrowUnexpectedSubtype(typeof(global::protocol.v2.ChangeRoomSitNoAnswer), ((object)__value).GetType());
            var state = __value.state;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(state, dest);
            var sitNo = __value.sitNo;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(sitNo, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(__value, dest);
        }

        /// <summary>
        /// Mirrors the writer's numbering. A second occurrence of field 2 replaces the earlier
        /// sitNo instead of adding to it.
        /// </summary>
        private static ChangeRoomSitNoAnswer Read(ChangeRoomSitNoAnswer __value, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (__value == null) { __value = new global::protocol.v2.ChangeRoomSitNoAnswer(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        __value.state = source.ReadInt32();
                        break;
                    case 2:
                        if (__value == null) { __value = new global::protocol.v2.ChangeRoomSitNoAnswer(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        __value.sitNo = source.ReadInt32();
                        break;
                    default:
                        if (__value == null) { __value = new global::protocol.v2.ChangeRoomSitNoAnswer(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
                        source.AppendExtensionData(__value); // stash it away for later
                        break;
                }
            }
            if (__value == null) { __value = new global::protocol.v2.ChangeRoomSitNoAnswer(); global::ProtoBuf.ProtoReader.NoteObject(__value, source); }
            return __value;
        }
        /// <summary>
        /// sitNo is written as field 1 here, while the answer above places sitNo under field 2
        /// after state. Extension data follows the declared field, as in every writer here.
        /// </summary>
        private static void Write(global::protocol.v2.ChangeRoomSitNoRequest __value, global::ProtoBuf.ProtoWriter dest) {
            if(((object)__value).GetType() != typeof(global::protocol.v2.ChangeRoomSitNoRequest)) ThrowUnexpectedSubtype(typeof(global::protocol.v2.ChangeRoomSitNoRequest), ((object)__value).GetType());
            var sitNo = __value.sitNo;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(sitNo, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(__value, dest);
        }
    }
}
