/*
 * Converts a set of message classes to and from the protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader, with one static Write and one Read overload per type inside a
 * partial TypeModel. Each Write rejects subclasses, emits its fields in ascending field-number
 * order, and ends by replaying any unknown fields kept as extension data. Each Read loops over
 * field headers until the reader reports the end of the current message. It creates the target
 * object lazily on the first field and routes unrecognised field numbers into extension data.
 * Nested messages and lists are framed by StartSubItem/EndSubItem tokens, and those calls must
 * stay paired around the inner Write or Read overload, which is chosen by the static type of the
 * nested value.
 */
using System;
using System.Collections.Generic;

namespace protocol.v2 {
    public sealed partial class ProtocolV2Serializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Writes both int fields unconditionally, so a zero itemIds or itemNums still costs two
        /// bytes on the wire. A null obj fails at GetType with a NullReferenceException before
        /// anything is written.
        /// </summary>
        private static void Write(GiftInfo @obj, ProtoBuf.ProtoWriter dest) {
            var tmp_type = @obj.GetType();
            // The type comparison is exact, so any subclass of GiftInfo is refused through
            // ThrowUnexpectedSubtype rather than serialized with only the base fields.
            if (tmp_type != typeof(GiftInfo))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GiftInfo), tmp_type);
            {
                var tmp_value = @obj.itemIds;
                // Field 1 is written as a varint. For itemIds = 5 this emits the header byte 0x08
                // ((1 << 3) | 0) followed by 0x05. A negative value is sign-extended under the
                // protobuf int32 rule and takes ten bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp_value, dest);
            }
            {
                var tmp_value = @obj.itemNums;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp_value, dest);
            }
            // Unknown fields captured by an earlier Read are re-emitted after the known ones, so
            // fields this type does not declare survive a read-then-write round trip.
            ProtoBuf.ProtoWriter.AppendExtensionData(@obj, dest);
        }

        /// <summary>
        /// Starts from the passed obj (null when called for a fresh nested item) and assigns fields
        /// as they appear. A field repeated on the wire overwrites the earlier value, so the last
        /// occurrence wins.
        /// </summary>
        private static GiftInfo Read(GiftInfo obj, ProtoBuf.ProtoReader source) {
            int num;
            // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
            // which is what stops this loop. The order of fields on the wire does not matter.
            while ((num = source.ReadFieldHeader()) > 0)
                switch(num)
            {
                case 1:
                {
                    // The object is created only when the first field arrives and is registered
                    // with the reader through NoteObject right after construction, before any
                    // property is assigned.
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new GiftInfo(), source);
                    var tmp_value = source.ReadInt32();
                    obj.itemIds = tmp_value;
                    break;
                }
                case 2:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new GiftInfo(), source);
                    var tmp_value = source.ReadInt32();
                    obj.itemNums = tmp_value;
                    break;
                }
                default:
                {
                    // Unrecognised field numbers are not discarded but copied into the object's
                    // extension data, which is why this branch also has to create the object
                    // first.
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new GiftInfo(), source);
                    source.AppendExtensionData(obj);
                    break;
                }
            }
            // An empty message with no fields at all still yields a default GiftInfo rather than
            // null, so this method never returns null.
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new GiftInfo(), source);
            return obj;
        }

        private static void Write(GiftInfoAnswer @obj, ProtoBuf.ProtoWriter dest) {
            var tmp_type = @obj.GetType();
            if (tmp_type != typeof(GiftInfoAnswer))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GiftInfoAnswer), tmp_type);
            // The do/while(false) wrapper lets a null getGift exit with break and write nothing
            // for field 1. An empty list also writes nothing, so the two cases look identical on
            // the wire.
            do {
                var tmp_ret = @obj.getGift;
                if (tmp_ret == null) break;

                var tmp_enu = tmp_ret.GetEnumerator();
                while (tmp_enu.MoveNext()) {
                    var tmp_ent = tmp_enu.Current;
                    // Each element gets its own field-1 header with the length-delimited String
                    // wire type, making this an unpacked repeated message. Three gifts produce
                    // three separate records, each starting with byte 0x0A.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    {
                        // StartSubItem returns a token that EndSubItem uses to complete the length
                        // prefix of the nested GiftInfo, so the recursive Write must run between
                        // the two calls.
                        var tmp_token = ProtoBuf.ProtoWriter.StartSubItem(tmp_ent, dest);
                        Write(tmp_ent, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(tmp_token, dest);
                    }
                }
            } while (false);
            ProtoBuf.ProtoWriter.AppendExtensionData(@obj, dest);
        }

        /// <summary>
        /// Reads a repeated GiftInfo field; any other field number is kept as extension data, and
        /// an empty message still returns a new instance.
        /// </summary>
        private static GiftInfoAnswer Read(GiftInfoAnswer obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch(num)
            {
                case 1:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new GiftInfoAnswer(), source);
                    // The working list starts from whatever getGift already holds, or a new list
                    // when getGift is null.
                    List<GiftInfo> tmp_arr = (obj.getGift) ?? (new List<GiftInfo>());
                    // Remembering the field number lets the loop below consume a run of
                    // consecutive field-1 records in one pass. TryReadFieldHeader only advances
                    // when the next header carries the same number; otherwise it leaves that
                    // header for the outer loop.
                    var tmp_field = source.FieldNumber;
                    do { var tmp_ret = tmp_arr;
                        // Each element is a length-delimited sub-message. Read is passed null, so
                        // every entry is a fresh GiftInfo and is never null, because that overload
                        // always returns an instance.
                        var tmp_token = ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp_tmp = Read((GiftInfo)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(tmp_token, source);
                        tmp_ret.Add(tmp_tmp);
                    } while (source.TryReadFieldHeader(tmp_field));
                    break;
                }
                default:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new GiftInfoAnswer(), source);
                    source.AppendExtensionData(obj);
                    break;
                }
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new GiftInfoAnswer(), source);
            return obj;
        }

        /// <summary>
        /// A single-field message: playerId goes out as a field-1 varint, even when it is zero.
        /// </summary>
        private static void Write(GiftInfoRequest @obj, ProtoBuf.ProtoWriter dest) {
            var tmp_type = @obj.GetType();
            if (tmp_type != typeof(GiftInfoRequest))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GiftInfoRequest), tmp_type);
            {
                var tmp_value = @obj.playerId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp_value, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(@obj, dest);
        }

        /// <summary>
        /// Uses the same lazy-create loop as the other readers, with playerId on field 1 and every
        /// other number kept as extension data.
        /// </summary>
        private static GiftInfoRequest Read(GiftInfoRequest obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch(num)
            {
                case 1:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new GiftInfoRequest(), source);
                    var tmp_value = source.ReadInt32();
                    obj.playerId = tmp_value;
                    break;
                }
                default:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new GiftInfoRequest(), source);
                    source.AppendExtensionData(obj);
                    break;
                }
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new GiftInfoRequest(), source);
            return obj;
        }

        /// <summary>
        /// The message declares no fields, so its encoding is just the type check plus any stored
        /// extension data. An instance with no extension data serializes to an empty body.
        /// </summary>
        private static void Write(GuildRedPointNotify @obj, ProtoBuf.ProtoWriter dest) {
            var tmp_type = @obj.GetType();
            if (tmp_type != typeof(GuildRedPointNotify))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GuildRedPointNotify), tmp_type);
            ProtoBuf.ProtoWriter.AppendExtensionData(@obj, dest);
        }

        /// <summary>
        /// With no case labels, every field number falls to default and is stored as extension
        /// data. The loop still runs to the end of the message, and a new instance is returned even
        /// for an empty body.
        /// </summary>
        private static GuildRedPointNotify Read(GuildRedPointNotify obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch(num)
            {
                default:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new GuildRedPointNotify(), source);
                    source.AppendExtensionData(obj);
                    break;
                }
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new GuildRedPointNotify(), source);
            return obj;
        }

        /// <summary>
        /// Writes the int state on field 1 and, when fdata is non-null, the nested message on field
        /// 2.
        /// </summary>
        private static void Write(HandleAddFriendAnswer @obj, ProtoBuf.ProtoWriter dest) {
            var tmp_type = @obj.GetType();
            if (tmp_type != typeof(HandleAddFriendAnswer))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HandleAddFriendAnswer), tmp_type);
            {
                var tmp_value = @obj.state;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp_value, dest);
            }
            // A null fdata is left out entirely instead of being sent as an empty sub-message, so
            // the reader sees no field 2.
            do { var tmp_ret = @obj.fdata;
                if (tmp_ret == null) break;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                var tmp_token = ProtoBuf.ProtoWriter.StartSubItem(tmp_ret, dest);
                // This call resolves to the Write overload for fdata's static type. It must run
                // between StartSubItem and EndSubItem so the written length prefix matches the
                // nested bytes.
                Write(tmp_ret, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp_token, dest);
            } while (false);
            ProtoBuf.ProtoWriter.AppendExtensionData(@obj, dest);
        }

        private static HandleAddFriendAnswer Read(HandleAddFriendAnswer obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch(num)
            {
                case 1:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new HandleAddFriendAnswer(), source);
                    var tmp_value = source.ReadInt32();
                    obj.state = tmp_value;
                    break;
                }
                case 2:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new HandleAddFriendAnswer(), source);
                    // The current fdata, possibly null, is handed to the nested Read. Only a
                    // non-null result is stored, so a null return leaves the previous fdata in
                    // place.
                    var tmp_sub = obj.fdata;
                    var tmp_token = ProtoBuf.ProtoReader.StartSubItem(source);
                    var tmp_tmp = Read(tmp_sub, source);
                    ProtoBuf.ProtoReader.EndSubItem(tmp_token, source);
                    var tmp_hit = tmp_tmp;
                    if (tmp_hit != null) obj.fdata = tmp_hit;
                    break;
                }
                default:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new HandleAddFriendAnswer(), source);
                    source.AppendExtensionData(obj);
                    break;
                }
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new HandleAddFriendAnswer(), source);
            return obj;
        }

        /// <summary>
        /// Same pair as HandleAddFriendAnswer with the order swapped: the nested fdata is field 1
        /// and the int ender is field 2.
        /// </summary>
        private static void Write(HandleAddFriendNotify @obj, ProtoBuf.ProtoWriter dest) {
            var tmp_type = @obj.GetType();
            if (tmp_type != typeof(HandleAddFriendNotify))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HandleAddFriendNotify), tmp_type);
            do { var tmp_ret = @obj.fdata;
                if (tmp_ret == null) break;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                var tmp_token = ProtoBuf.ProtoWriter.StartSubItem(tmp_ret, dest);
                Write(tmp_ret, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tmp_token, dest);
            } while (false);
            {
                var tmp_value = @obj.ender;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp_value, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(@obj, dest);
        }

        private static HandleAddFriendNotify Read(HandleAddFriendNotify obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch(num)
            {
                case 1:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new HandleAddFriendNotify(), source);
                    // Field 1 here is the nested message and is handled exactly like field 2 in
                    // the HandleAddFriendAnswer reader, including keeping the old value when the
                    // nested Read returns null.
                    var tmp_sub = obj.fdata;
                    var tmp_token = ProtoBuf.ProtoReader.StartSubItem(source);
                    var tmp_tmp = Read(tmp_sub, source);
                    ProtoBuf.ProtoReader.EndSubItem(tmp_token, source);
                    var tmp_hit = tmp_tmp;
                    if (tmp_hit != null) obj.fdata = tmp_hit;
                    break;
                }
                case 2:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new HandleAddFriendNotify(), source);
                    var tmp_value = source.ReadInt32();
                    obj.ender = tmp_value;
                    break;
                }
                default:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new HandleAddFriendNotify(), source);
                    source.AppendExtensionData(obj);
                    break;
                }
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new HandleAddFriendNotify(), source);
            return obj;
        }

        /// <summary>
        /// Both int fields, uid and ender, are always written. For uid = 300, field 1 becomes 0x08
        /// 0xAC 0x02, because 300 needs two varint bytes: the low seven bits with the continuation
        /// bit set, then 0x02.
        /// </summary>
        private static void Write(HandleAddFriendRequest @obj, ProtoBuf.ProtoWriter dest) {
            var tmp_type = @obj.GetType();
            if (tmp_type != typeof(HandleAddFriendRequest))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HandleAddFriendRequest), tmp_type);
            {
                var tmp_value = @obj.uid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp_value, dest);
            }
            {
                var tmp_value = @obj.ender;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp_value, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(@obj, dest);
        }

        /// <summary>
        /// A field absent from the wire leaves the value a new HandleAddFriendRequest starts with,
        /// or whatever the passed-in obj already held.
        /// </summary>
        private static HandleAddFriendRequest Read(HandleAddFriendRequest obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch(num)
            {
                case 1:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new HandleAddFriendRequest(), source);
                    var tmp_value = source.ReadInt32();
                    obj.uid = tmp_value;
                    break;
                }
                case 2:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new HandleAddFriendRequest(), source);
                    var tmp_value = source.ReadInt32();
                    obj.ender = tmp_value;
                    break;
                }
                default:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new HandleAddFriendRequest(), source);
                    source.AppendExtensionData(obj);
                    break;
                }
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new HandleAddFriendRequest(), source);
            return obj;
        }

        /// <summary>
        /// Writes three int fields as varints in order 1 to 3. Each is sent even at zero, so the
        /// body is at least six bytes: one header byte and one value byte apiece.
        /// </summary>
        private static void Write(HandleInviteJoinTeamNotify @obj, ProtoBuf.ProtoWriter dest) {
            var tmp_type = @obj.GetType();
            if (tmp_type != typeof(HandleInviteJoinTeamNotify))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HandleInviteJoinTeamNotify), tmp_type);
            {
                var tmp_value = @obj.iUid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp_value, dest);
            }
            {
                var tmp_value = @obj.handleUid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp_value, dest);
            }
            {
                var tmp_value = @obj.ender;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp_value, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(@obj, dest);
        }

        /// <summary>
        /// Fields may arrive in any order or repeat; each case simply overwrites its property, and
        /// unknown numbers go to extension data.
        /// </summary>
        private static HandleInviteJoinTeamNotify Read(HandleInviteJoinTeamNotify obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch(num)
            {
                case 1:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new HandleInviteJoinTeamNotify(), source);
                    var tmp_value = source.ReadInt32();
                    obj.iUid = tmp_value;
                    break;
                }
                case 2:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new HandleInviteJoinTeamNotify(), source);
                    var tmp_value = source.ReadInt32();
                    obj.handleUid = tmp_value;
                    break;
                }
                case 3:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new HandleInviteJoinTeamNotify(), source);
                    var tmp_value = source.ReadInt32();
                    obj.ender = tmp_value;
                    break;
                }
                default:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new HandleInviteJoinTeamNotify(), source);
                    source.AppendExtensionData(obj);
                    break;
                }
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new HandleInviteJoinTeamNotify(), source);
            return obj;
        }

        /// <summary>
        /// Same shape as the invite notify, but here field 1 carries teamId and field 2 iUid. The
        /// two messages decode differently, even though both put ender on field 3.
        /// </summary>
        private static void Write(HandleInviteJoinTeamRequest @obj, ProtoBuf.ProtoWriter dest) {
            var tmp_type = @obj.GetType();
            if (tmp_type != typeof(HandleInviteJoinTeamRequest))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HandleInviteJoinTeamRequest), tmp_type);
            {
                var tmp_value = @obj.teamId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp_value, dest);
            }
            {
                var tmp_value = @obj.iUid;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp_value, dest);
            }
            {
                var tmp_value = @obj.ender;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp_value, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(@obj, dest);
        }

        /// <summary>
        /// Mirrors the Write above field for field; a teamId, iUid or ender missing from the wire
        /// keeps its prior value.
        /// </summary>
        private static HandleInviteJoinTeamRequest Read(HandleInviteJoinTeamRequest obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch(num)
            {
                case 1:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new HandleInviteJoinTeamRequest(), source);
                    var tmp_value = source.ReadInt32();
                    obj.teamId = tmp_value;
                    break;
                }
                case 2:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new HandleInviteJoinTeamRequest(), source);
                    var tmp_value = source.ReadInt32();
                    obj.iUid = tmp_value;
                    break;
                }
                case 3:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new HandleInviteJoinTeamRequest(), source);
                    var tmp_value = source.ReadInt32();
                    obj.ender = tmp_value;
                    break;
                }
                default:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new HandleInviteJoinTeamRequest(), source);
                    source.AppendExtensionData(obj);
                    break;
                }
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new HandleInviteJoinTeamRequest(), source);
            return obj;
        }

        private static void Write(HorseRaceLampNotify @obj, ProtoBuf.ProtoWriter dest) {
            var tmp_type = @obj.GetType();
            if (tmp_type != typeof(HorseRaceLampNotify))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HorseRaceLampNotify), tmp_type);
            // content is field 1 as a length-delimited UTF-8 string and is skipped when null.
            do { var tmp_ret = @obj.content;
                if (tmp_ret == null) break;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp_ret, dest);
            } while (false);
            // showType is written unpacked: every element gets its own field-2 varint header, so
            // [ROOM, HALL] becomes 0x10 0x01 0x10 0x02.
            do { var tmp_ret = @obj.showType;
                if (tmp_ret == null) break;

                var tmp_enu = tmp_ret.GetEnumerator();
                while (tmp_enu.MoveNext()) {
                    var tmp_ent = tmp_enu.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                    // Enum members are mapped to explicit wire numbers rather than cast, so ROOM
                    // is 1 and HALL is 2 whatever their C# values are. Any other value throws
                    // through ThrowEnumException after its field header has already been written.
                    switch(tmp_ent) {
                        case HorseRaceLampShowType.ROOM: ProtoBuf.ProtoWriter.WriteInt32((Int32)1, dest); break;
                        case HorseRaceLampShowType.HALL: ProtoBuf.ProtoWriter.WriteInt32((Int32)2, dest); break;
                        default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp_ent); break;
                    }
                }
            } while (false);
            ProtoBuf.ProtoWriter.AppendExtensionData(@obj, dest);
        }

        private static HorseRaceLampNotify Read(HorseRaceLampNotify obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch(num)
            {
                case 1:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new HorseRaceLampNotify(), source);
                    // A null string from the reader leaves content unchanged.
                    var tmp_hit = source.ReadString();
                    if (tmp_hit != null) obj.content = tmp_hit;
                    break;
                }
                case 2:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new HorseRaceLampNotify(), source);
                    List<HorseRaceLampShowType> tmp_arr = obj.showType ?? new List<HorseRaceLampShowType>();
                    // Both encodings of a repeated enum are accepted. A Variant wire type means
                    // unpacked entries, each with its own header, while String means a packed
                    // block whose bytes are a run of varints.
                    if (source.WireType != ProtoBuf.WireType.String) {
                        int tmp_field = source.FieldNumber;

                        // In the unpacked form, the loop reads the current value and continues
                        // while the very next header is still field 2. So 0x10 0x01 0x10 0x02
                        // yields ROOM then HALL in one visit to this case.
                        do {
                            List<HorseRaceLampShowType> tmp_ret = tmp_arr;
                            var tmp_num = source.ReadInt32();
                            switch(tmp_num) {
                                case 1: tmp_ret.Add(HorseRaceLampShowType.ROOM); break;
                                case 2: tmp_ret.Add(HorseRaceLampShowType.HALL); break;
                                // A wire number outside 1 and 2 throws instead of being kept, so
                                // an unrecognised show type aborts the read rather than landing in
                                // extension data.
                                default: source.ThrowEnumException(typeof (HorseRaceLampShowType), tmp_num); break;
                            }
                        } while (source.TryReadFieldHeader(tmp_field));
                    } else {
                        // In the packed form, the length prefix bounds the sub-item, and
                        // HasSubValue reports whether varints remain inside it. For example, 0x12
                        // 0x02 0x01 0x02 decodes to ROOM, HALL.
                        var tmp_token = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                            List<HorseRaceLampShowType> tmp_ret = tmp_arr;
                            var tmp_num = source.ReadInt32();
                            switch(tmp_num) {
                                case 1: tmp_ret.Add(HorseRaceLampShowType.ROOM); break;
                                case 2: tmp_ret.Add(HorseRaceLampShowType.HALL); break;
                                default: source.ThrowEnumException(typeof (HorseRaceLampShowType), tmp_num); break;
                            }
                        }
                        ProtoBuf.ProtoReader.EndSubItem(tmp_token, source);
                    }

                    break;
                }
                default:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new HorseRaceLampNotify(), source);
                    source.AppendExtensionData(obj);
                    break;
                }
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new HorseRaceLampNotify(), source);
            return obj;
        }

        /// <summary>
        /// Encodes a bare enum value as field 1, using the same ROOM = 1, HALL = 2 mapping as
        /// inside HorseRaceLampNotify. Other values throw after the header is written.
        /// </summary>
        private static void Write(HorseRaceLampShowType @obj, ProtoBuf.ProtoWriter dest) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            switch(@obj) {
                case HorseRaceLampShowType.ROOM: ProtoBuf.ProtoWriter.WriteInt32((Int32)1, dest); break;
                case HorseRaceLampShowType.HALL: ProtoBuf.ProtoWriter.WriteInt32((Int32)2, dest); break;
                default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, @obj); break;
            }
        }

        /// <summary>
        /// Reads only the varint value, so the caller must already have consumed the field header.
        /// The incoming obj is not used, and a number other than 1 or 2 goes to ThrowEnumException.
        /// </summary>
        private static HorseRaceLampShowType Read(HorseRaceLampShowType obj, ProtoBuf.ProtoReader source) {
            var tmp_num = source.ReadInt32();
            switch(tmp_num) {
                case 1: return HorseRaceLampShowType.ROOM;
                case 2: return HorseRaceLampShowType.HALL;
                default: source.ThrowEnumException(typeof (HorseRaceLampShowType), tmp_num); return default(HorseRaceLampShowType);
            }
        }

        /// <summary>
        /// Two always-present int fields: playerID on field 1 and state on field 2, followed by any
        /// extension data.
        /// </summary>
        private static void Write(InformFriendAnswer @obj, ProtoBuf.ProtoWriter dest) {
            var tmp_type = @obj.GetType();
            if (tmp_type != typeof(InformFriendAnswer))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(InformFriendAnswer), tmp_type);
            {
                var tmp_value = @obj.playerID;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp_value, dest);
            }
            {
                var tmp_value = @obj.state;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp_value, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(@obj, dest);
        }

        /// <summary>
        /// Uses the same lazy-create pattern: playerID from field 1, state from field 2, everything
        /// else kept as extension data, and a fresh instance for an empty body.
        /// </summary>
        private static InformFriendAnswer Read(InformFriendAnswer obj, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch(num)
            {
                case 1:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new InformFriendAnswer(), source);
                    var tmp_value = source.ReadInt32();
                    obj.playerID = tmp_value;
                    break;
                }
                case 2:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new InformFriendAnswer(), source);
                    var tmp_value = source.ReadInt32();
                    obj.state = tmp_value;
                    break;
                }
                default:
                {
                    if (obj == null)
                        ProtoBuf.ProtoReader.NoteObject(obj = new InformFriendAnswer(), source);
                    source.AppendExtensionData(obj);
                    break;
                }
            }
            if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new InformFriendAnswer(), source);
            return obj;
        }

        /// <summary>
        /// Writes playerID and whistleblowerID as varints every time, the InformReason on field 3,
        /// and otherReason on field 4 only when it is non-null.
        /// </summary>
        private static void Write(InformFriendRequest @obj, ProtoBuf.ProtoWriter dest) {
            var tmp_type = @obj.GetType();
            if (tmp_type != typeof(InformFriendRequest))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(InformFriendRequest), tmp_type);
            {
                var tmp_value = @obj.playerID;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp_value, dest);
            }
            {
                var tmp_value = @obj.whistleblowerID;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(tmp_value, dest);
            }
            {
                var tmp_value = @obj.reasonInform;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                // reason_1 through reason_6 map to wire values 1 to 6 through explicit cases. A
                // value outside them, such as an integer cast to InformReason, throws before any
                // value bytes are written, although the field-3 header is already out.
                switch(tmp_value) {
                    case InformReason.reason_1: ProtoBuf.ProtoWriter.WriteInt32((Int32)1, dest); break;
                    case InformReason.reason_2: ProtoBuf.ProtoWriter.WriteInt32((Int32)2, dest); break;
                    case InformReason.reason_3: ProtoBuf.ProtoWriter.WriteInt32((Int32)3, dest); break;
                    case InformReason.reason_4: ProtoBuf.ProtoWriter.WriteInt32((Int32)4, dest); break;
                    case InformReason.reason_5: ProtoBuf.ProtoWriter.WriteInt32((Int32)5, dest); break;
                    case InformReason.reason_6: ProtoBuf.ProtoWriter.WriteInt32((Int32)6, dest); break;
                    default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp_value); break;
                }
            }
            // otherReason goes last as field 4 with header byte 0x22 ((4 << 3) | 2); a null value
            // omits the field.
            do { var tmp_ret = @obj.otherReason;
                if (tmp_ret == null) break;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp_ret, dest);
            } while (false);
            // Extension data again follows all known fields, keeping the ascending-number layout
            // of the declared fields intact.
            ProtoBuf.ProtoWriter.AppendExtensionData(@obj, dest);
        }
    }
}
