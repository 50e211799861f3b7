/*
 * Converts guild protocol messages to and from the protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter, with static Read and Write overloads picked by message type. Each
 * Read loops over field headers until the message or enclosing sub-message ends, creates its
 * object only when the first field arrives, switches on the field number, and keeps unrecognised
 * fields as extension data. Each Write emits its fields in ascending field number and then
 * re-emits any stored extension data. Nested guild and member messages travel as length-delimited
 * sub-items, and their start and end token calls must stay paired around the nested Read or Write.
 * The two enums are mapped to fixed wire integers, 1 to 7 and 1 to 4, by explicit switches, and
 * any other value throws in either direction.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace protocol.v2
{
    public sealed partial class ProtocolV2Serializer : global::ProtoBuf.Meta.TypeModel {
        #region GameGuild
        /// <summary>
        /// Fills a GameGuild from the reader, merging into obj when the caller passes an existing
        /// instance (the guild readers below pass the current guild) and creating one otherwise.
        /// Fields 1 and 5 to 10 are varint integers and fields 2 to 4 are strings. A field that
        /// appears twice keeps its last value. A field that never appears leaves whatever value obj
        /// already held, so a merged instance can end up with old and new values mixed.
        /// </summary>
        private static global::protocol.v2.GameGuild Read(global::protocol.v2.GameGuild obj, global::ProtoBuf.ProtoReader reader) {
            do {
                // ReadFieldHeader returns the next field number, or zero or less once the stream
                // or the current sub-item has no more fields; that ends the loop, and only then
                // does control reach the null check after it.
                int num4 = reader.ReadFieldHeader();
                if (num4 <= 0) {
                    break;
                }
                else {
                    // Shared scratch value for every integer field in the switch; each case
                    // assigns it before reading it.
                    int gene_Temp;
                    switch (num4) {
                        case 1: {
                            // Every case repeats this guard because any field can be the first one
                            // on the wire. A caller-supplied instance is reused unchanged, and a
                            // new one is registered with NoteObject right after construction and
                            // before any of its fields are set.
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuild();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // Field 1 is a signed 32-bit varint and overwrites any earlier
                            // guildId, including one already set on a merged instance.
                            gene_Temp = reader.ReadInt32();
                            obj.guildId = gene_Temp;
                            break;
                        }
                        case 2: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuild();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            string str_temp;
                            str_temp = reader.ReadString();
                            // A null result is ignored rather than stored, so merging a block
                            // never clears a name that is already present.
                            if (str_temp != null) {
                                obj.name = str_temp;
                            }
                            break;
                        }
                        case 3: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuild();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            string str_temp;
                            str_temp = reader.ReadString();
                            if (str_temp != null) {
                                // Field 3 follows the same rule as the name: a null read keeps the
                                // old introduce text.
                                obj.introduce = str_temp;
                            }
                            break;
                        }
                        case 4: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuild();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            string str_temp;
                            str_temp = reader.ReadString();
                            if (str_temp != null) {
                                // Field 4 is stored the same way; a null read leaves img as it
                                // was.
                                obj.img = str_temp;
                            }
                            break;
                        }
                        case 5: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuild();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // Fields 5 to 10 all follow one pattern: read a signed 32-bit varint,
                            // overwrite the field, move on. For example bytes 0x28 0x0C set level
                            // to 12, because header 0x28 is field 5 with wire type 0.
                            gene_Temp = reader.ReadInt32();
                            obj.level = gene_Temp;
                            break;
                        }
                        case 6: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuild();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            gene_Temp = reader.ReadInt32();
                            obj.activity = gene_Temp;
                            break;
                        }
                        case 7: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuild();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            gene_Temp = reader.ReadInt32();
                            // memberSizeUp and memberSizeCurr are stored exactly as received; no
                            // comparison between them is made here.
                            obj.memberSizeUp = gene_Temp;
                            break;
                        }
                        case 8: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuild();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            gene_Temp = reader.ReadInt32();
                            obj.memberSizeCurr = gene_Temp;
                            break;
                        }
                        case 9: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuild();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            gene_Temp = reader.ReadInt32();
                            obj.joinRequireLv = gene_Temp;
                            break;
                        }
                        case 10: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuild();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            gene_Temp = reader.ReadInt32();
                            obj.todayActivity = gene_Temp;
                            break;
                        }
                        // Any other field number, for example a field 11 sent by a peer with a
                        // newer layout, is copied into obj's extension data instead of being
                        // dropped, so a Write that appends extension data can pass it on.
                        default: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuild();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            reader.AppendExtensionData(obj);
                            break;
                        }
                    }
                }
            }
            while (true);
            // A message with no fields at all still yields a new, registered GameGuild, so this
            // method returns a non-null object in every case that does not throw.
            if (obj == null) {
                obj = new global::protocol.v2.GameGuild();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        #endregion

        #region GameGuildInfoAnswer
        /// <summary>
        /// Serializes a GameGuildInfoAnswer as field 1, the guild, followed by one field-2 block
        /// per member. No member count is written, because protobuf repeats the field header once
        /// for every element of a list.
        /// </summary>
        private static void Write(global::protocol.v2.GameGuildInfoAnswer obj, global::ProtoBuf.ProtoWriter writer) {
            // Only the exact declared type is accepted; a derived instance throws here before any
            // byte is written, since only the declared fields below would be emitted for it.
            if (obj.GetType() != typeof(global::protocol.v2.GameGuildInfoAnswer)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.GameGuildInfoAnswer), obj.GetType());
            global::protocol.v2.GameGuild gene_GameGuild_guild = obj.guild;
            // A null guild writes nothing for field 1, so the receiving Read sees the field as
            // absent and keeps whatever guild its object already had.
            if (gene_GameGuild_guild != null) {
                // WireType.String marks the field as length-delimited. StartSubItem opens the
                // prefixed block and EndSubItem closes it once the nested Write has produced its
                // bytes, so the token from one must be passed unchanged to the other.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token_GameGuild_guild;
                token_GameGuild_guild = global::ProtoBuf.ProtoWriter.StartSubItem(gene_GameGuild_guild, writer);
                // Overload resolution on the GameGuild type picks the guild writer for the nested
                // body.
                Write(gene_GameGuild_guild, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token_GameGuild_guild, writer);
            }
            System.Collections.Generic.List<protocol.v2.GameGuildMember> gene_members_list = obj.members;
            // A null list writes no field-2 blocks, exactly like an empty list, so the receiver
            // cannot tell the two apart.
            if (gene_members_list != null) {
                // The List struct enumerator is used directly; adding or removing members while
                // this loop runs makes MoveNext throw.
                System.Collections.Generic.List<protocol.v2.GameGuildMember>.Enumerator enumerator_members_list = gene_members_list.GetEnumerator();
                while (enumerator_members_list.MoveNext()) {
                    protocol.v2.GameGuildMember iterator_members_list = enumerator_members_list.Current;
                    // Each element gets its own field-2 header and length prefix; three members
                    // produce three field-2 blocks in list order, which the matching Read collects
                    // in the same order.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token_members_list;
                    token_members_list = global::ProtoBuf.ProtoWriter.StartSubItem(iterator_members_list, writer);
                    Write(iterator_members_list, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token_members_list, writer);
                }
            }
            // Fields captured as extension data by an earlier Read of this object are written
            // after the known ones, so a message passed through this code keeps fields it does not
            // understand.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Rebuilds a GameGuildInfoAnswer: field 1 merges into the existing guild, field 2 reads
        /// one GameGuildMember per occurrence, and any other field goes to extension data.
        /// </summary>
        private static global::protocol.v2.GameGuildInfoAnswer Read(global::protocol.v2.GameGuildInfoAnswer obj, global::ProtoBuf.ProtoReader reader) {
            do {
                int num4 = reader.ReadFieldHeader();
                if (num4 <= 0) {
                    break;
                }
                else {
                    global::protocol.v2.GameGuild gene_Temp;
                    global::ProtoBuf.SubItemToken token_Temp;
                    global::protocol.v2.GameGuildMember gene_elem_41;
                    switch (num4) {
                        case 1: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuildInfoAnswer();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // The current guild is handed to the GameGuild Read, so a second
                            // field-1 block, or a pre-filled object, is merged into the same
                            // instance instead of replacing it; fields absent from the new block
                            // keep their old values.
                            gene_Temp = obj.guild;
                            // StartSubItem limits the reader to the length-prefixed guild bytes,
                            // so the nested loop stops at the block's end instead of consuming the
                            // outer message's fields; EndSubItem restores the outer limit
                            // afterwards.
                            token_Temp = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            gene_Temp = Read(gene_Temp, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token_Temp, reader);
                            // Assigning back covers the case where obj.guild was null and the
                            // nested Read created a new GameGuild.
                            if (gene_Temp != null) {
                                obj.guild = gene_Temp;
                            }
                            break;
                        }
                        case 2: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuildInfoAnswer();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // gene_members_list starts as the existing members list, so decoded
                            // members are appended after any already present rather than replacing
                            // them; when that list is null, a new local list receives the elements
                            // read below.
                            System.Collections.Generic.List<protocol.v2.GameGuildMember> gene_members_list = obj.members;
                            if (gene_members_list == null) {
                                gene_members_list = new System.Collections.Generic.List<protocol.v2.GameGuildMember>();
                            }
                            // num5 keeps the current field number, 2, so the loop below can
                            // continue for as long as the very next header repeats it.
                            int num5 = reader.FieldNumber;
                            // Each pass reads one length-delimited member. Read receives null, so
                            // every element is a new GameGuildMember instead of being merged into
                            // a previous one.
                            do {
                                token_Temp = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                gene_elem_41 = Read((global::protocol.v2.GameGuildMember)null, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token_Temp, reader);
                                gene_members_list.Add(gene_elem_41);
                            }
                            while (reader.TryReadFieldHeader(num5));
                            break;
                        }
                        default: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuildInfoAnswer();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // Unknown fields of the answer are kept as extension data, the same as
                            // in the guild reader.
                            reader.AppendExtensionData(obj);
                            break;
                        }
                    }
                }
            }
            while (true);
            // An empty answer still produces a new, registered instance rather than null.
            if (obj == null) {
                obj = new global::protocol.v2.GameGuildInfoAnswer();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        #endregion

        #region GameGuildInfoRequest
        /// <summary>
        /// Writes a GameGuildInfoRequest as the single varint field guildId, followed by any stored
        /// extension data.
        /// </summary>
        private static void Write(global::protocol.v2.GameGuildInfoRequest obj, global::ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(global::protocol.v2.GameGuildInfoRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.GameGuildInfoRequest), obj.GetType());
            // There is no default-value check, so guildId 0 is still written: header byte 0x08
            // (field 1, wire type 0) followed by 0x00. A guildId of 300 becomes 0x08 0xAC 0x02.
            int gene_guildId = obj.guildId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(gene_guildId, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads a GameGuildInfoRequest. When field 1 is absent, the returned object keeps whatever
        /// guildId it started with; a repeated field 1 keeps the last value.
        /// </summary>
        private static global::protocol.v2.GameGuildInfoRequest Read(global::protocol.v2.GameGuildInfoRequest obj, global::ProtoBuf.ProtoReader reader) {
            do {
                int num4 = reader.ReadFieldHeader();
                if (num4 <= 0) {
                    break;
                }
                else {
                    int gene_Temp;
                    switch (num4) {
                        case 1: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuildInfoRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            gene_Temp = reader.ReadInt32();
                            obj.guildId = gene_Temp;
                            break;
                        }
                        default: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuildInfoRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            reader.AppendExtensionData(obj);
                            break;
                        }
                    }
                }
            }
            while (true);
            // Returns a new, registered request when the message is empty, so callers always get
            // an object back.
            if (obj == null) {
                obj = new global::protocol.v2.GameGuildInfoRequest();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        #endregion

        #region GameGuildInfoUpdateNotify
        /// <summary>
        /// Uses the same layout as the guild part of GameGuildInfoAnswer: field 1 carries the whole
        /// GameGuild as a length-delimited sub-item and is skipped entirely when guild is null.
        /// </summary>
        private static void Write(global::protocol.v2.GameGuildInfoUpdateNotify obj, global::ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(global::protocol.v2.GameGuildInfoUpdateNotify)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.GameGuildInfoUpdateNotify), obj.GetType());
            global::protocol.v2.GameGuild gene_GameGuild_guild = obj.guild;
            if (gene_GameGuild_guild != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token_GameGuild_guild;
                token_GameGuild_guild = global::ProtoBuf.ProtoWriter.StartSubItem(gene_GameGuild_guild, writer);
                Write(gene_GameGuild_guild, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token_GameGuild_guild, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads a GameGuildInfoUpdateNotify. Field 1 is merged into the existing guild exactly as
        /// in the answer reader, so several field-1 blocks accumulate into one GameGuild object.
        /// </summary>
        private static global::protocol.v2.GameGuildInfoUpdateNotify Read(global::protocol.v2.GameGuildInfoUpdateNotify obj, global::ProtoBuf.ProtoReader reader) {
            do {
                int num4 = reader.ReadFieldHeader();
                if (num4 <= 0) {
                    break;
                }
                else {
                    global::protocol.v2.GameGuild gene_Temp;
                    global::ProtoBuf.SubItemToken token_Temp;
                    switch (num4) {
                        case 1: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuildInfoUpdateNotify();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // Passing the current guild, which may be null, lets the nested Read
                            // decide between merging and creating.
                            gene_Temp = obj.guild;
                            token_Temp = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            gene_Temp = Read(gene_Temp, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token_Temp, reader);
                            if (gene_Temp != null) {
                                obj.guild = gene_Temp;
                            }
                            break;
                        }
                        default: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuildInfoUpdateNotify();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            reader.AppendExtensionData(obj);
                            break;
                        }
                    }
                }
            }
            while (true);
            if (obj == null) {
                obj = new global::protocol.v2.GameGuildInfoUpdateNotify();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        #endregion

        #region GameGuildManagerAnswer
        /// <summary>
        /// Writes the result of a guild management action: ok as field 1, type as 2, playerId as 3
        /// and guildId as 4. None of them has a default check, so all four are written even when
        /// zero or false. These field numbers differ from the request and notify layouts.
        /// </summary>
        private static void Write(global::protocol.v2.GameGuildManagerAnswer obj, global::ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(global::protocol.v2.GameGuildManagerAnswer)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.GameGuildManagerAnswer), obj.GetType());
            bool gene_ok = obj.ok;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // WriteBoolean puts a single varint byte on the wire, 0 for false and 1 for true.
            global::ProtoBuf.ProtoWriter.WriteBoolean(gene_ok, writer);
            protocol.v2.GameGuildManagerType gene_type = obj.type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            // The enum is translated by member name to a fixed wire number instead of being cast,
            // so the value on the wire is always 1 to 7 whatever the enum's underlying numbers
            // are; QUIT, for example, is written as 6.
            switch (gene_type) {
                case global::protocol.v2.GameGuildManagerType.AGREE_JOIN: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                }
                case global::protocol.v2.GameGuildManagerType.DIS_AGREE_JOIN: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                }
                case global::protocol.v2.GameGuildManagerType.TICK_MEMBER: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                }
                case global::protocol.v2.GameGuildManagerType.CHANGE_MEMBER_TYPE: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                }
                case global::protocol.v2.GameGuildManagerType.DISBANDMENT: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                }
                case global::protocol.v2.GameGuildManagerType.QUIT: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                }
                case global::protocol.v2.GameGuildManagerType.REPLACE_PRESIDENT: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                    break;
                }
                // A value outside the seven named members, such as an integer cast into the enum,
                // reaches this label and aborts the write; the field-2 header has already been
                // written at that point.
                default: {
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, gene_type);
                    break;
                }
            }
            int gene_playerId = obj.playerId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(gene_playerId, writer);
            int gene_guildId = obj.guildId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(gene_guildId, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads a GameGuildManagerAnswer. Wire numbers 1 to 7 in field 2 are mapped back to enum
        /// members, and any other number throws instead of storing an unnamed enum value.
        /// </summary>
        private static global::protocol.v2.GameGuildManagerAnswer Read(global::protocol.v2.GameGuildManagerAnswer obj, global::ProtoBuf.ProtoReader reader) {
            do {
                int num4 = reader.ReadFieldHeader();
                if (num4 <= 0) {
                    break;
                }
                else {
                    // gene_type is reset to the enum default on each pass, but every path that
                    // reaches the assignment below has set it, because unrecognised numbers throw
                    // at the default label.
                    protocol.v2.GameGuildManagerType gene_type = default(protocol.v2.GameGuildManagerType);
                    int gene_Temp;
                    switch (num4) {
                        case 1: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuildManagerAnswer();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            bool bool_temp;
                            bool_temp = reader.ReadBoolean();
                            obj.ok = bool_temp;
                            break;
                        }
                        case 2: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuildManagerAnswer();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            gene_Temp = reader.ReadInt32();
                            // Example: a varint 4 becomes CHANGE_MEMBER_TYPE, while 0 or 8 reaches
                            // the default label and throws, so a message with an unknown action
                            // type cannot be read at all.
                            switch (gene_Temp) {
                                case 1:
                                    gene_type = global::protocol.v2.GameGuildManagerType.AGREE_JOIN;
                                    break;
                                case 2:
                                    gene_type = global::protocol.v2.GameGuildManagerType.DIS_AGREE_JOIN;
                                    break;
                                case 3:
                                    gene_type = global::protocol.v2.GameGuildManagerType.TICK_MEMBER;
                                    break;
                                case 4:
                                    gene_type = global::protocol.v2.GameGuildManagerType.CHANGE_MEMBER_TYPE;
                                    break;
                                case 5:
                                    gene_type = global::protocol.v2.GameGuildManagerType.DISBANDMENT;
                                    break;
                                case 6:
                                    gene_type = global::protocol.v2.GameGuildManagerType.QUIT;
                                    break;
                                case 7:
                                    gene_type = global::protocol.v2.GameGuildManagerType.REPLACE_PRESIDENT;
                                    break;
                                default:
                                    reader.ThrowEnumException(typeof(global::protocol.v2.GameGuildManagerType), gene_Temp);
                                    break;
                            }
                            obj.type = gene_type;
                            break;
                        }
                        case 3: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuildManagerAnswer();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            gene_Temp = reader.ReadInt32();
                            // playerId and guildId are plain signed varints; a repeated field
                            // keeps its last value.
                            obj.playerId = gene_Temp;
                            break;
                        }
                        case 4: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuildManagerAnswer();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            gene_Temp = reader.ReadInt32();
                            obj.guildId = gene_Temp;
                            break;
                        }
                        default: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuildManagerAnswer();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            reader.AppendExtensionData(obj);
                            break;
                        }
                    }
                }
            }
            while (true);
            if (obj == null) {
                obj = new global::protocol.v2.GameGuildManagerAnswer();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        #endregion

        #region GameGuildManagerNotify
        /// <summary>
        /// Writes a GameGuildManagerNotify: type as field 1 and the two ids as fields 2 and 3 every
        /// time, memberType as field 4 only when it is not PRESIDENT, and guildName as field 5 only
        /// when it is neither null nor empty.
        /// </summary>
        private static void Write(global::protocol.v2.GameGuildManagerNotify obj, global::ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(global::protocol.v2.GameGuildManagerNotify)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.GameGuildManagerNotify), obj.GetType());
            protocol.v2.GameGuildManagerType gene_type = obj.type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (gene_type) {
                case global::protocol.v2.GameGuildManagerType.AGREE_JOIN: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                }
                case global::protocol.v2.GameGuildManagerType.DIS_AGREE_JOIN: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                }
                case global::protocol.v2.GameGuildManagerType.TICK_MEMBER: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                }
                case global::protocol.v2.GameGuildManagerType.CHANGE_MEMBER_TYPE: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                }
                case global::protocol.v2.GameGuildManagerType.DISBANDMENT: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                }
                case global::protocol.v2.GameGuildManagerType.QUIT: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                }
                case global::protocol.v2.GameGuildManagerType.REPLACE_PRESIDENT: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                    break;
                }
                default: {
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, gene_type);
                    break;
                }
            }
            int gene_playerId = obj.playerId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(gene_playerId, writer);
            int gene_guildId = obj.guildId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(gene_guildId, writer);
            protocol.v2.GameGuildMemberType gene_memberType = obj.memberType;
            // PRESIDENT is left off the wire. A reader that sees no field 4 keeps the memberType
            // its object already had, so PRESIDENT only survives a round trip when the receiving
            // object's initial memberType is PRESIDENT.
            if (gene_memberType != global::protocol.v2.GameGuildMemberType.PRESIDENT) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                // Example: ELITE is written as header 0x20 (field 4, wire type 0) followed by the
                // value 3; a value outside the four named members throws at the default label.
                switch (gene_memberType) {
                    case global::protocol.v2.GameGuildMemberType.PRESIDENT: {
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    }
                    case global::protocol.v2.GameGuildMemberType.VICE_PRESIDENT: {
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    }
                    case global::protocol.v2.GameGuildMemberType.ELITE: {
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    }
                    case global::protocol.v2.GameGuildMemberType.NORMAL: {
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    }
                    default: {
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, gene_memberType);
                        break;
                    }
                }
            }
            string gene_guildName = obj.guildName;
            if (gene_guildName != null) {
                // Null and the empty string are both omitted, so the receiver cannot distinguish
                // them and keeps its existing guildName in either case.
                if (gene_guildName != "") {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                    // The string goes out as a varint byte length followed by its UTF-8 bytes.
                    global::ProtoBuf.ProtoWriter.WriteString(gene_guildName, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads a GameGuildManagerNotify with the same lazy creation and extension handling as the
        /// other readers; its two enum fields are decoded through their own fixed tables, and an
        /// unknown number in either one throws.
        /// </summary>
        private static global::protocol.v2.GameGuildManagerNotify Read(global::protocol.v2.GameGuildManagerNotify obj, global::ProtoBuf.ProtoReader reader) {
            do {
                int num4 = reader.ReadFieldHeader();
                if (num4 <= 0) {
                    break;
                }
                else {
                    protocol.v2.GameGuildManagerType gene_type = default(protocol.v2.GameGuildManagerType);
                    // Both enum locals are reset on every pass; only the one that matches the
                    // current field is assigned and stored.
                    protocol.v2.GameGuildMemberType gene_memberType = default(protocol.v2.GameGuildMemberType);
                    int gene_Temp;
                    switch (num4) {
                        case 1: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuildManagerNotify();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            gene_Temp = reader.ReadInt32();
                            switch (gene_Temp) {
                                case 1:
                                    gene_type = global::protocol.v2.GameGuildManagerType.AGREE_JOIN;
                                    break;
                                case 2:
                                    gene_type = global::protocol.v2.GameGuildManagerType.DIS_AGREE_JOIN;
                                    break;
                                case 3:
                                    gene_type = global::protocol.v2.GameGuildManagerType.TICK_MEMBER;
                                    break;
                                case 4:
                                    gene_type = global::protocol.v2.GameGuildManagerType.CHANGE_MEMBER_TYPE;
                                    break;
                                case 5:
                                    gene_type = global::protocol.v2.GameGuildManagerType.DISBANDMENT;
                                    break;
                                case 6:
                                    gene_type = global::protocol.v2.GameGuildManagerType.QUIT;
                                    break;
                                case 7:
                                    gene_type = global::protocol.v2.GameGuildManagerType.REPLACE_PRESIDENT;
                                    break;
                                default:
                                    reader.ThrowEnumException(typeof(global::protocol.v2.GameGuildManagerType), gene_Temp);
                                    break;
                            }
                            // Only one of the seven mapped members is ever stored here, never the
                            // raw integer.
                            obj.type = gene_type;
                            break;
                        }
                        case 2: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuildManagerNotify();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            gene_Temp = reader.ReadInt32();
                            obj.playerId = gene_Temp;
                            break;
                        }
                        case 3: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuildManagerNotify();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            gene_Temp = reader.ReadInt32();
                            obj.guildId = gene_Temp;
                            break;
                        }
                        case 4: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuildManagerNotify();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            gene_Temp = reader.ReadInt32();
                            // Wire values 1 to 4 map to PRESIDENT, VICE_PRESIDENT, ELITE and
                            // NORMAL, and anything else throws. Value 1 is accepted here even
                            // though the writer above never puts PRESIDENT on the wire.
                            switch (gene_Temp) {
                                case 1:
                                    gene_memberType = global::protocol.v2.GameGuildMemberType.PRESIDENT;
                                    break;
                                case 2:
                                    gene_memberType = global::protocol.v2.GameGuildMemberType.VICE_PRESIDENT;
                                    break;
                                case 3:
                                    gene_memberType = global::protocol.v2.GameGuildMemberType.ELITE;
                                    break;
                                case 4:
                                    gene_memberType = global::protocol.v2.GameGuildMemberType.NORMAL;
                                    break;
                                default:
                                    reader.ThrowEnumException(typeof(global::protocol.v2.GameGuildMemberType), gene_Temp);
                                    break;
                            }
                            obj.memberType = gene_memberType;
                            break;
                        }
                        case 5: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuildManagerNotify();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            string str_temp;
                            str_temp = reader.ReadString();
                            // A null read leaves guildName unchanged, matching the writer, which
                            // sends nothing for null or empty names.
                            if (str_temp != null) {
                                obj.guildName = str_temp;
                            }
                            break;
                        }
                        default: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuildManagerNotify();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            reader.AppendExtensionData(obj);
                            break;
                        }
                    }
                }
            }
            while (true);
            if (obj == null) {
                obj = new global::protocol.v2.GameGuildManagerNotify();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        #endregion

        #region GameGuildManagerRequest
        /// <summary>
        /// Writes a GameGuildManagerRequest with type as field 1, playerId as field 2 and
        /// memberType as field 3. This layout has no guildId, and memberType sits at field 3
        /// instead of the 4 used by the notify message, so the two must not be decoded with each
        /// other's reader.
        /// </summary>
        private static void Write(global::protocol.v2.GameGuildManagerRequest obj, global::ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(global::protocol.v2.GameGuildManagerRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.GameGuildManagerRequest), obj.GetType());
            protocol.v2.GameGuildManagerType gene_type = obj.type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (gene_type) {
                case global::protocol.v2.GameGuildManagerType.AGREE_JOIN: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                }
                case global::protocol.v2.GameGuildManagerType.DIS_AGREE_JOIN: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                }
                case global::protocol.v2.GameGuildManagerType.TICK_MEMBER: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                }
                case global::protocol.v2.GameGuildManagerType.CHANGE_MEMBER_TYPE: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                }
                case global::protocol.v2.GameGuildManagerType.DISBANDMENT: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                }
                case global::protocol.v2.GameGuildManagerType.QUIT: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                }
                case global::protocol.v2.GameGuildManagerType.REPLACE_PRESIDENT: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                    break;
                }
                default: {
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, gene_type);
                    break;
                }
            }
            int gene_playerId = obj.playerId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(gene_playerId, writer);
            protocol.v2.GameGuildMemberType gene_memberType = obj.memberType;
            // This is the same PRESIDENT omission as in the notify writer, here for field 3;
            // NORMAL, for example, goes out as header 0x18 followed by 4.
            if (gene_memberType != global::protocol.v2.GameGuildMemberType.PRESIDENT) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                switch (gene_memberType) {
                    case global::protocol.v2.GameGuildMemberType.PRESIDENT: {
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    }
                    case global::protocol.v2.GameGuildMemberType.VICE_PRESIDENT: {
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    }
                    case global::protocol.v2.GameGuildMemberType.ELITE: {
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    }
                    case global::protocol.v2.GameGuildMemberType.NORMAL: {
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    }
                    default: {
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, gene_memberType);
                        break;
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads a GameGuildManagerRequest. Field 1 goes through the action table and field 3
        /// through the member-type table; an unknown number in either throws, and other field
        /// numbers become extension data.
        /// </summary>
        private static global::protocol.v2.GameGuildManagerRequest Read(global::protocol.v2.GameGuildManagerRequest obj, global::ProtoBuf.ProtoReader reader) {
            do {
                int num4 = reader.ReadFieldHeader();
                if (num4 <= 0) {
                    break;
                }
                else {
                    protocol.v2.GameGuildManagerType gene_type = default(protocol.v2.GameGuildManagerType);
                    protocol.v2.GameGuildMemberType gene_memberType = default(protocol.v2.GameGuildMemberType);
                    int gene_Temp;
                    switch (num4) {
                        case 1: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuildManagerRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            gene_Temp = reader.ReadInt32();
                            switch (gene_Temp) {
                                case 1:
                                    gene_type = global::protocol.v2.GameGuildManagerType.AGREE_JOIN;
                                    break;
                                case 2:
                                    gene_type = global::protocol.v2.GameGuildManagerType.DIS_AGREE_JOIN;
                                    break;
                                case 3:
                                    gene_type = global::protocol.v2.GameGuildManagerType.TICK_MEMBER;
                                    break;
                                case 4:
                                    gene_type = global::protocol.v2.GameGuildManagerType.CHANGE_MEMBER_TYPE;
                                    break;
                                case 5:
                                    gene_type = global::protocol.v2.GameGuildManagerType.DISBANDMENT;
                                    break;
                                case 6:
                                    gene_type = global::protocol.v2.GameGuildManagerType.QUIT;
                                    break;
                                case 7:
                                    gene_type = global::protocol.v2.GameGuildManagerType.REPLACE_PRESIDENT;
                                    break;
                                default:
                                    reader.ThrowEnumException(typeof(global::protocol.v2.GameGuildManagerType), gene_Temp);
                                    break;
                            }
                            obj.type = gene_type;
                            break;
                        }
                        case 2: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuildManagerRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            gene_Temp = reader.ReadInt32();
                            obj.playerId = gene_Temp;
                            break;
                        }
                        case 3: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuildManagerRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            gene_Temp = reader.ReadInt32();
                            // Example: a varint 2 becomes VICE_PRESIDENT; 0 or 5 reaches the
                            // default label and throws.
                            switch (gene_Temp) {
                                case 1:
                                    gene_memberType = global::protocol.v2.GameGuildMemberType.PRESIDENT;
                                    break;
                                case 2:
                                    gene_memberType = global::protocol.v2.GameGuildMemberType.VICE_PRESIDENT;
                                    break;
                                case 3:
                                    gene_memberType = global::protocol.v2.GameGuildMemberType.ELITE;
                                    break;
                                case 4:
                                    gene_memberType = global::protocol.v2.GameGuildMemberType.NORMAL;
                                    break;
                                default:
                                    reader.ThrowEnumException(typeof(global::protocol.v2.GameGuildMemberType), gene_Temp);
                                    break;
                            }
                            obj.memberType = gene_memberType;
                            break;
                        }
                        default: {
                            if (obj == null) {
                                obj = new global::protocol.v2.GameGuildManagerRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            reader.AppendExtensionData(obj);
                            break;
                        }
                    }
                }
            }
            while (true);
            if (obj == null) {
                obj = new global::protocol.v2.GameGuildManagerRequest();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        #endregion

        #region GameGuildManagerType
        /// <summary>
        /// Writes a bare GameGuildManagerType as field 1 using the same 1-to-7 table as the message
        /// writers. There is no subtype check because an enum cannot be subclassed, and no
        /// extension data because an enum value carries none.
        /// </summary>
        private static void Write(global::protocol.v2.GameGuildManagerType obj, global::ProtoBuf.ProtoWriter writer) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (obj) {
                case global::protocol.v2.GameGuildManagerType.AGREE_JOIN: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                }
                case global::protocol.v2.GameGuildManagerType.DIS_AGREE_JOIN: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                }
                case global::protocol.v2.GameGuildManagerType.TICK_MEMBER: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                }
                case global::protocol.v2.GameGuildManagerType.CHANGE_MEMBER_TYPE: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                }
                case global::protocol.v2.GameGuildManagerType.DISBANDMENT: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                }
                case global::protocol.v2.GameGuildManagerType.QUIT: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                }
                case global::protocol.v2.GameGuildManagerType.REPLACE_PRESIDENT: {
                    global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                    break;
                }
                default: {
                    // An unnamed value throws after the field-1 header has already been written.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                    break;
                }
            }
        }

        #endregion
    }
}
