/*
 * Converts several protocol messages between objects and the protocol buffers wire format inside a
 * TypeModel subclass, using static Write and Read overloads chosen by the message parameter type.
 * Each Read pulls field headers from a ProtoReader until it gets zero. It creates the target
 * object lazily, assigns each known field number to its member, and hands every other field to the
 * object's extension data. Each Write first checks the exact runtime type, then emits its fields
 * in ascending field-number order and ends with the stored extension data. Fields follow
 * per-member presence rules: some are always written, some only when non-null, and some only when
 * not the default value. The methods share no state beyond the reader or writer passed in.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace protocol.v2
{
    public sealed partial class ProtocolV2Serializer: global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills obj from the reader, or a fresh instance when obj is null, and returns it, so the
        /// result is never null. Passing an existing object merges: fields present in the stream
        /// overwrite its members, and fields absent from the stream keep their current values.
        /// </summary>
        private static protocol.v2.ListRecommendGameGuildRequest Read(protocol.v2.ListRecommendGameGuildRequest obj, ProtoReader reader)
        {
            int field;
            // Holds each string just read, so that a null result can be skipped without touching
            // the object.
            string text;
            // ReadFieldHeader yields the next field number, or zero at the end of this message,
            // which ends the loop. Each case must consume exactly its field's value so that the
            // next header read lines up with the stream.
            while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    // The instance is created on the first field rather than up front, so a
                    // caller-supplied object is reused as is. NoteObject registers the new
                    // instance with the reader before any of its members are filled.
                    if (obj == null) { protocol.v2.ListRecommendGameGuildRequest tmp = new protocol.v2.ListRecommendGameGuildRequest(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    // A null read leaves idOrName unchanged. An empty string is not null, so it is
                    // still assigned.
                    text = reader.ReadString(); if (text != null) obj.idOrName = text; break;
                case 2:
                    if (obj == null) { protocol.v2.ListRecommendGameGuildRequest tmp = new protocol.v2.ListRecommendGameGuildRequest(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    // Field 2 is read as a varint boolean; any field not present leaves flush at
                    // its current value.
                    obj.flush = reader.ReadBoolean(); break;
                default:
                    if (obj == null) { protocol.v2.ListRecommendGameGuildRequest tmp = new protocol.v2.ListRecommendGameGuildRequest(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    // Any field number other than 1 or 2 is kept through IExtensible instead of
                    // being dropped, so a later Write can emit it again with AppendExtensionData.
                    // The cast requires the message type to implement IExtensible.
                    reader.AppendExtensionData((IExtensible)obj); break;
            }
            // Reached when the stream held no fields at all, for example a zero-length message, so
            // an empty instance is returned instead of null.
            if (obj == null) { protocol.v2.ListRecommendGameGuildRequest tmp = new protocol.v2.ListRecommendGameGuildRequest(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            return obj;
        }
        /// <summary>
        /// Writes latitude as field 1 and longitude as field 2, both unconditionally. A zero
        /// coordinate therefore still costs two bytes: one header byte (1 shifted left by 3 gives
        /// 8) and one value byte.
        /// </summary>
        private static void Write(protocol.v2.LocalInfo obj, ProtoWriter writer)
        {
            // Only the exact LocalInfo type passes; a subclass instance makes
            // ThrowUnexpectedSubtype throw, because this method writes only LocalInfo's own
            // members. obj must be non-null, since GetType is called on it.
            if (((global::System.Object)(obj)).GetType() != typeof(protocol.v2.LocalInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.LocalInfo), ((global::System.Object)(obj)).GetType());
            {
                int value = obj.latitude;
                // WriteInt32 emits a varint. A value from 0 to 127 takes one byte, while a
                // negative one such as -1 is sign-extended to 64 bits and takes ten bytes.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            {
                int value = obj.longitude;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            // Appends, after the known fields, the unknown fields that an earlier Read stored on
            // this object.
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Follows the same lazy-create and merge pattern as the request reader: fields 1 and 2 are
        /// Int32 varints, and any other field goes to extension data.
        /// </summary>
        private static protocol.v2.LocalInfo Read(protocol.v2.LocalInfo obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    if (obj == null) { protocol.v2.LocalInfo tmp = new protocol.v2.LocalInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.latitude = reader.ReadInt32(); break;
                case 2:
                    if (obj == null) { protocol.v2.LocalInfo tmp = new protocol.v2.LocalInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.longitude = reader.ReadInt32(); break;
                default:
                    if (obj == null) { protocol.v2.LocalInfo tmp = new protocol.v2.LocalInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    reader.AppendExtensionData((IExtensible)obj); break;
            }
            // An empty message yields a LocalInfo whose two coordinates are left at their initial
            // values.
            if (obj == null) { protocol.v2.LocalInfo tmp = new protocol.v2.LocalInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            return obj;
        }
        /// <summary>
        /// Writes fields 1 to 29 in numeric order. Numeric fields 1 to 24 are written even when
        /// zero, and name, portrait and pictures are skipped only when null. Fields 26 to 29 are
        /// skipped when they hold the default, so a reader treats those as absent and keeps
        /// whatever value its object already has.
        /// </summary>
        private static void Write(protocol.v2.LocalPlayerInfo obj, ProtoWriter writer)
        {
            // Same exact-type check as the other writers: a subclass instance is rejected before
            // any bytes are written.
            if (((global::System.Object)(obj)).GetType() != typeof(protocol.v2.LocalPlayerInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.LocalPlayerInfo), ((global::System.Object)(obj)).GetType());
            {
                int value = obj.uid;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            // An empty name is still written as field 2 with a zero length prefix; only null omits
            // the field.
            if (obj.name != null)
            {
                string value = obj.name;
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer); ProtoWriter.WriteString(value, writer);
            }
            {
                int value = obj.sex;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            if (obj.portrait != null)
            {
                string value = obj.portrait;
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer); ProtoWriter.WriteString(value, writer);
            }
            {
                int value = obj.money;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            {
                int value = obj.level;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            {
                // exp is 64-bit and uses WriteInt64, which must stay paired with ReadInt64 for
                // field 7 in the reader; the varint can reach ten bytes.
                long value = obj.exp;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer); ProtoWriter.WriteInt64(value, writer);
            }
            {
                int value = obj.totalTimes;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            {
                int value = obj.totalWinTimes;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            {
                // From field 16 onward the header itself takes two bytes, because 16 shifted left
                // by 3 is 128, which no longer fits in one varint byte.
                int value = obj.seerWinTimes;
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            {
                int value = obj.seerFailTimes;
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            {
                int value = obj.wereWolfWinTimes;
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            {
                int value = obj.wereWolfFailTimes;
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            {
                int value = obj.hunterWinTimes;
                ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            {
                int value = obj.hunterFailTimes;
                ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            {
                int value = obj.sorceressWinTimes;
                ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            {
                int value = obj.sorceressFailTimes;
                ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            {
                int value = obj.idiotWinTimes;
                ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            {
                int value = obj.idiotFailTimes;
                ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            {
                int value = obj.civilianWinTimes;
                ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            {
                int value = obj.civilianFailTimes;
                ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            {
                // curRoomId and curTeamId are sent even when zero, so the reader always overwrites
                // them whenever this writer produced the message.
                int value = obj.curRoomId;
                ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            {
                int value = obj.curTeamId;
                ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            {
                int value = obj.age;
                ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            // pictures is a single string field; an empty value is sent with length zero and only
            // null is skipped.
            if (obj.pictures != null)
            {
                string value = obj.pictures;
                ProtoWriter.WriteFieldHeader(25, WireType.String, writer); ProtoWriter.WriteString(value, writer);
            }
            // Here the rule changes and zero counts as absent. charms = 0 writes nothing, while
            // charms = 5 writes three bytes: a two-byte header for field 26 (26 × 8 = 208) and one
            // value byte.
            if (obj.charms != default(int))
            {
                int value = obj.charms;
                ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            // localTyrant follows the same rule: zero is omitted, so a reader merging into an
            // existing object keeps its old localTyrant.
            if (obj.localTyrant != default(int))
            {
                int value = obj.localTyrant;
                ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            // guildId is omitted when zero. A player with no guild and a message that never
            // mentioned the guild look the same on the wire.
            if (obj.guildId != default(int))
            {
                int value = obj.guildId;
                ProtoWriter.WriteFieldHeader(28, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            // guildName is dropped when null or empty, unlike name, portrait and pictures, which
            // still send an empty string.
            if (obj.guildName != null && obj.guildName != "")
            {
                string value = obj.guildName;
                ProtoWriter.WriteFieldHeader(29, WireType.String, writer); ProtoWriter.WriteString(value, writer);
            }
            // Unknown fields kept from an earlier Read are written last, after field 29.
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Maps field numbers 1 to 29 back onto the same members Write used, and guards every
        /// string against a null read. Because Write skips zero charms, localTyrant and guildId and
        /// an empty guildName, those members keep their prior or initial values when absent rather
        /// than being reset.
        /// </summary>
        private static protocol.v2.LocalPlayerInfo Read(protocol.v2.LocalPlayerInfo obj, ProtoReader reader)
        {
            int field;
            string text;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.uid = reader.ReadInt32(); break;
                case 2:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    // Like every string case here, a null read keeps the member's current value.
                    text = reader.ReadString(); if (text != null) obj.name = text; break;
                case 3:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.sex = reader.ReadInt32(); break;
                case 4:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    text = reader.ReadString(); if (text != null) obj.portrait = text; break;
                case 5:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.money = reader.ReadInt32(); break;
                case 6:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.level = reader.ReadInt32(); break;
                case 7:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    // Field 7 is the only 64-bit field in this message and is read with ReadInt64
                    // to match the writer.
                    obj.exp = reader.ReadInt64(); break;
                case 8:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.totalTimes = reader.ReadInt32(); break;
                case 9:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.totalWinTimes = reader.ReadInt32(); break;
                case 10:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.seerWinTimes = reader.ReadInt32(); break;
                case 11:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.seerFailTimes = reader.ReadInt32(); break;
                case 12:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.wereWolfWinTimes = reader.ReadInt32(); break;
                case 13:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.wereWolfFailTimes = reader.ReadInt32(); break;
                case 14:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.hunterWinTimes = reader.ReadInt32(); break;
                case 15:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.hunterFailTimes = reader.ReadInt32(); break;
                case 16:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.sorceressWinTimes = reader.ReadInt32(); break;
                case 17:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.sorceressFailTimes = reader.ReadInt32(); break;
                case 18:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.idiotWinTimes = reader.ReadInt32(); break;
                case 19:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.idiotFailTimes = reader.ReadInt32(); break;
                case 20:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.civilianWinTimes = reader.ReadInt32(); break;
                case 21:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.civilianFailTimes = reader.ReadInt32(); break;
                case 22:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.curRoomId = reader.ReadInt32(); break;
                case 23:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.curTeamId = reader.ReadInt32(); break;
                case 24:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.age = reader.ReadInt32(); break;
                case 25:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    text = reader.ReadString(); if (text != null) obj.pictures = text; break;
                case 26:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    // charms arrives only when the writer saw a non-zero value, so this case never
                    // runs for a zero charms.
                    obj.charms = reader.ReadInt32(); break;
                case 27:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.localTyrant = reader.ReadInt32(); break;
                case 28:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.guildId = reader.ReadInt32(); break;
                case 29:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    text = reader.ReadString(); if (text != null) obj.guildName = text; break;
                default:
                    if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    // Fields numbered 30 or higher, or any other unknown number, are kept in
                    // extension data for a later Write.
                    reader.AppendExtensionData((IExtensible)obj); break;
            }
            // A message with no fields still produces an instance, with every member at its
            // initial value.
            if (obj == null) { protocol.v2.LocalPlayerInfo tmp = new protocol.v2.LocalPlayerInfo(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            return obj;
        }
        /// <summary>
        /// Only state is always written. sessionId, gameUser and extParameter are written only when
        /// non-empty, and isTestAccounts only when true, so on the reading side an empty string or
        /// a false flag cannot be told apart from an absent field.
        /// </summary>
        private static void Write(protocol.v2.LoginAnswer obj, ProtoWriter writer)
        {
            // Rejects subclasses of LoginAnswer, as the other writers do for their types.
            if (((global::System.Object)(obj)).GetType() != typeof(protocol.v2.LoginAnswer)) TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.LoginAnswer), ((global::System.Object)(obj)).GetType());
            {
                // state goes out even when zero, so a reader always sees field 1 for messages from
                // this writer.
                int value = obj.state;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            if (obj.sessionId != null && obj.sessionId != "")
            {
                string value = obj.sessionId;
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer); ProtoWriter.WriteString(value, writer);
            }
            // default(bool) is false, so field 3 appears on the wire only for a true value: header
            // byte 24 (3 × 8) followed by value byte 1.
            if (obj.isTestAccounts != default(bool))
            {
                bool value = obj.isTestAccounts;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteBoolean(value, writer);
            }
            if (obj.gameUser != null && obj.gameUser != "")
            {
                string value = obj.gameUser;
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer); ProtoWriter.WriteString(value, writer);
            }
            if (obj.extParameter != null && obj.extParameter != "")
            {
                string value = obj.extParameter;
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer); ProtoWriter.WriteString(value, writer);
            }
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads the five LoginAnswer fields with the same lazy-create and merge behaviour as the
        /// readers above, keeping any unknown field in extension data.
        /// </summary>
        private static protocol.v2.LoginAnswer Read(protocol.v2.LoginAnswer obj, ProtoReader reader)
        {
            int field;
            string text;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    if (obj == null) { protocol.v2.LoginAnswer tmp = new protocol.v2.LoginAnswer(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    obj.state = reader.ReadInt32(); break;
                case 2:
                    if (obj == null) { protocol.v2.LoginAnswer tmp = new protocol.v2.LoginAnswer(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    text = reader.ReadString(); if (text != null) obj.sessionId = text; break;
                case 3:
                    if (obj == null) { protocol.v2.LoginAnswer tmp = new protocol.v2.LoginAnswer(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    // Field 3 is present only when true was written, so a false value here comes
                    // from the object's existing or initial state.
                    obj.isTestAccounts = reader.ReadBoolean(); break;
                case 4:
                    if (obj == null) { protocol.v2.LoginAnswer tmp = new protocol.v2.LoginAnswer(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    text = reader.ReadString(); if (text != null) obj.gameUser = text; break;
                case 5:
                    if (obj == null) { protocol.v2.LoginAnswer tmp = new protocol.v2.LoginAnswer(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    text = reader.ReadString(); if (text != null) obj.extParameter = text; break;
                default:
                    if (obj == null) { protocol.v2.LoginAnswer tmp = new protocol.v2.LoginAnswer(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    reader.AppendExtensionData((IExtensible)obj); break;
            }
            if (obj == null) { protocol.v2.LoginAnswer tmp = new protocol.v2.LoginAnswer(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            return obj;
        }
        /// <summary>
        /// user and encrypt are written whenever non-null, even as empty strings. password,
        /// ssoType, channelType and deviceId are dropped when empty, and time is always written as
        /// a 64-bit varint.
        /// </summary>
        private static void Write(protocol.v2.LoginRequest obj, ProtoWriter writer)
        {
            if (((global::System.Object)(obj)).GetType() != typeof(protocol.v2.LoginRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.LoginRequest), ((global::System.Object)(obj)).GetType());
            // An empty user is still sent as field 1 with length zero; only null omits it.
            if (obj.user != null)
            {
                string value = obj.user;
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer); ProtoWriter.WriteString(value, writer);
            }
            // An empty password is treated like a missing one and produces no bytes.
            if (obj.password != null && obj.password != "")
            {
                string value = obj.password;
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer); ProtoWriter.WriteString(value, writer);
            }
            if (obj.ssoType != null && obj.ssoType != "")
            {
                string value = obj.ssoType;
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer); ProtoWriter.WriteString(value, writer);
            }
            if (obj.channelType != null && obj.channelType != "")
            {
                string value = obj.channelType;
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer); ProtoWriter.WriteString(value, writer);
            }
            if (obj.deviceId != null && obj.deviceId != "")
            {
                string value = obj.deviceId;
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer); ProtoWriter.WriteString(value, writer);
            }
            {
                // time is written even when zero. A value of 1 costs two bytes: header 48 (6 × 8)
                // and value 1.
                long value = obj.time;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer); ProtoWriter.WriteInt64(value, writer);
            }
            // encrypt uses the null-only rule, so an empty string is still sent as field 7.
            if (obj.encrypt != null)
            {
                string value = obj.encrypt;
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer); ProtoWriter.WriteString(value, writer);
            }
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
        /// <summary>
        /// Reads the seven LoginRequest fields back, assigning each string only when the read is
        /// non-null and keeping unknown fields in extension data.
        /// </summary>
        private static protocol.v2.LoginRequest Read(protocol.v2.LoginRequest obj, ProtoReader reader)
        {
            int field;
            string text;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    if (obj == null) { protocol.v2.LoginRequest tmp = new protocol.v2.LoginRequest(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    text = reader.ReadString(); if (text != null) obj.user = text; break;
                case 2:
                    if (obj == null) { protocol.v2.LoginRequest tmp = new protocol.v2.LoginRequest(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    text = reader.ReadString(); if (text != null) obj.password = text; break;
                case 3:
                    if (obj == null) { protocol.v2.LoginRequest tmp = new protocol.v2.LoginRequest(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    text = reader.ReadString(); if (text != null) obj.ssoType = text; break;
                case 4:
                    if (obj == null) { protocol.v2.LoginRequest tmp = new protocol.v2.LoginRequest(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    text = reader.ReadString(); if (text != null) obj.channelType = text; break;
                case 5:
                    if (obj == null) { protocol.v2.LoginRequest tmp = new protocol.v2.LoginRequest(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    text = reader.ReadString(); if (text != null) obj.deviceId = text; break;
                case 6:
                    if (obj == null) { protocol.v2.LoginRequest tmp = new protocol.v2.LoginRequest(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    // Field 6 is read as Int64 to match the WriteInt64 used for time.
                    obj.time = reader.ReadInt64(); break;
                case 7:
                    if (obj == null) { protocol.v2.LoginRequest tmp = new protocol.v2.LoginRequest(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    text = reader.ReadString(); if (text != null) obj.encrypt = text; break;
                default:
                    if (obj == null) { protocol.v2.LoginRequest tmp = new protocol.v2.LoginRequest(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                    reader.AppendExtensionData((IExtensible)obj); break;
            }
            // A message with no fields yields a LoginRequest whose members are all at their
            // initial values.
            if (obj == null) { protocol.v2.LoginRequest tmp = new protocol.v2.LoginRequest(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            return obj;
        }
        /// <summary>
        /// Writes id, itemId and count as fields 1 to 3, each always present as an Int32 varint,
        /// followed by any stored extension data. With all three at zero the message is six bytes,
        /// two per field.
        /// </summary>
        private static void Write(protocol.v2.LotteryConfigItem obj, ProtoWriter writer)
        {
            // Only the exact LotteryConfigItem type passes; a subclass instance is rejected before
            // any field is written.
            if (((global::System.Object)(obj)).GetType() != typeof(protocol.v2.LotteryConfigItem)) TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.LotteryConfigItem), ((global::System.Object)(obj)).GetType());
            {
                int value = obj.id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            {
                int value = obj.itemId;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            {
                // A negative count is sign-extended like any Int32 varint and takes ten value
                // bytes.
                int value = obj.count;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteInt32(value, writer);
            }
            // Re-emits the unknown fields held on the object after the three known fields.
            ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
        }
    }

}
