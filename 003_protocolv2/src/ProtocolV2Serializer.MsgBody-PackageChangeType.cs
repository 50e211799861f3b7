/*
 * Converts several protocol messages and enums to and from the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter, using hand-written Read/Write overload pairs on the
 * serializer model. Every message reader here loops over field headers until ReadFieldHeader
 * returns 0 and dispatches on the field number. It creates and registers the target with
 * NoteObject on first use and keeps unrecognized fields as extension data. Every message writer
 * here rejects subtypes, writes known fields as header then value, frames nested messages with
 * StartSubItem/EndSubItem and appends extension data last. Enums use explicit wire-number tables
 * in which out-of-range numbers throw, and the static type of the value argument, including a
 * typed null, picks the overload.
 */
#pragma warning disable CS0612, CS1591, CS3021, IDE0079, IDE1006, RCS1036, RCS1057, RCS1085

namespace protocol.v2
{
    public sealed partial class ProtocolV2Serializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills a MsgBody from the reader's current message. value may be null; the object is
        /// created only when a field or the end is reached, so an empty message still yields a new
        /// MsgBody, while a passed-in instance has fields merged into it.
        /// </summary>
        private static MsgBody Read(MsgBody value, global::ProtoBuf.ProtoReader source)
        {
            // ReadFieldHeader returns 0 at the end of the message or the current sub-item, which
            // ends the loop; each case consumes exactly one field's value and then continues.
            while (source.ReadFieldHeader() > 0)
            {
                // Field numbers 1 to 9 and 11 to 15 are known. Field 10 has no case and falls to
                // default, so it is kept as extension data rather than dropped.
                switch (source.FieldNumber)
                {
                    case 1:
                        {
                            // Lazily create and register the instance with NoteObject before any
                            // field is set, so reference tracking records the object the fields go
                            // into; the same guard precedes every field below.
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new MsgBody(), source);
                            MsgChannelType channelType = default(MsgChannelType);
                            // Enum values travel as varint int32 wire numbers and are mapped
                            // through an explicit table instead of a cast, so the enum's own
                            // numeric values need not match the wire; for example wire 5 becomes
                            // WOLRD.
                            int number = source.ReadInt32();
                            switch (number)
                            {
                                case 1:
                                    channelType = MsgChannelType.SYSTEM;
                                    break;
                                case 2:
                                    channelType = MsgChannelType.GUILD;
                                    break;
                                case 3:
                                    channelType = MsgChannelType.SINGLE;
                                    break;
                                case 4:
                                    channelType = MsgChannelType.ROOM;
                                    break;
                                case 5:
                                    channelType = MsgChannelType.WOLRD;
                                    break;
                                case 6:
                                    channelType = MsgChannelType.DAN_MU;
                                    break;
                                case 7:
                                    channelType = MsgChannelType.TEMP_SINGLE;
                                    break;
                                // Zero, negatives and numbers above 7 go to ThrowEnumException
                                // instead of being stored as an undefined enum value.
                                default:
                                    source.ThrowEnumException(typeof(MsgChannelType), number);
                                    break;
                            }
                            // Assigned only after the mapping succeeded; if field 1 appears twice,
                            // the later occurrence overwrites the earlier one.
                            value.channelType = channelType;
                            continue;
                        }
                    case 2:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new MsgBody(), source);
                            MsgDataType dataType = default(MsgDataType);
                            int number = source.ReadInt32();
                            switch (number)
                            {
                                case 1:
                                    dataType = MsgDataType.TEXT;
                                    break;
                                case 2:
                                    dataType = MsgDataType.IMG;
                                    break;
                                case 3:
                                    dataType = MsgDataType.VOICE;
                                    break;
                                default:
                                    source.ThrowEnumException(typeof(MsgDataType), number);
                                    break;
                            }
                            value.dataType = dataType;
                            continue;
                        }
                    case 3:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new MsgBody(), source);
                            // Plain int32 fields copy the decoded varint straight into the member;
                            // as with every scalar here, a repeated occurrence overwrites the
                            // earlier value.
                            int num = source.ReadInt32();
                            value.target = num;
                            continue;
                        }
                    case 4:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new MsgBody(), source);
                            string text = source.ReadString();
                            // A null result leaves whatever content already held untouched; the
                            // same null check guards every string field of this message.
                            if (text != null)
                            {
                                value.content = text;
                            }
                            continue;
                        }
                    case 5:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new MsgBody(), source);
                            // createTime is the only 64-bit field in this message and is read with
                            // ReadInt64, so values beyond the int32 range survive.
                            long num2 = source.ReadInt64();
                            value.createTime = num2;
                            continue;
                        }
                    case 6:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new MsgBody(), source);
                            int num3 = source.ReadInt32();
                            value.id = num3;
                            continue;
                        }
                    case 7:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new MsgBody(), source);
                            int num4 = source.ReadInt32();
                            value.from = num4;
                            continue;
                        }
                    case 8:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new MsgBody(), source);
                            string text2 = source.ReadString();
                            if (text2 != null)
                            {
                                value.fromName = text2;
                            }
                            continue;
                        }
                    case 9:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new MsgBody(), source);
                            int num5 = source.ReadInt32();
                            value.fromGuildId = num5;
                            continue;
                        }
                    case 11:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new MsgBody(), source);
                            // fromGuildMT has its own table of wire numbers 1 to 4, for example 2
                            // becomes VICE_PRESIDENT; any other number throws like the other
                            // enums.
                            GameGuildMemberType memberType = default(GameGuildMemberType);
                            int number = source.ReadInt32();
                            switch (number)
                            {
                                case 1:
                                    memberType = GameGuildMemberType.PRESIDENT;
                                    break;
                                case 2:
                                    memberType = GameGuildMemberType.VICE_PRESIDENT;
                                    break;
                                case 3:
                                    memberType = GameGuildMemberType.ELITE;
                                    break;
                                case 4:
                                    memberType = GameGuildMemberType.NORMAL;
                                    break;
                                default:
                                    source.ThrowEnumException(typeof(GameGuildMemberType), number);
                                    break;
                            }
                            value.fromGuildMT = memberType;
                            continue;
                        }
                    case 12:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new MsgBody(), source);
                            string text3 = source.ReadString();
                            if (text3 != null)
                            {
                                value.fromImg = text3;
                            }
                            continue;
                        }
                    case 13:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new MsgBody(), source);
                            string text4 = source.ReadString();
                            if (text4 != null)
                            {
                                value.qipaokuang = text4;
                            }
                            continue;
                        }
                    case 14:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new MsgBody(), source);
                            string text5 = source.ReadString();
                            if (text5 != null)
                            {
                                value.targetName = text5;
                            }
                            continue;
                        }
                    case 15:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new MsgBody(), source);
                            string text6 = source.ReadString();
                            if (text6 != null)
                            {
                                value.targetImg = text6;
                            }
                            continue;
                        }
                    default:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new MsgBody(), source);
                            // AppendExtensionData stores the raw bytes of the unrecognized field
                            // on the message, so a writer that appends extension data can emit
                            // them again unchanged.
                            source.AppendExtensionData(value);
                            continue;
                        }
                }
            }
            // Reached when the payload held no fields at all; a new registered instance is still
            // returned, so callers never get null.
            if (value == null)
                global::ProtoBuf.ProtoReader.NoteObject(value = new MsgBody(), source);
            return value;
        }
        /// <summary>
        /// Writes a standalone MsgChannelType as field 1, mapping each member to its wire number;
        /// this is the inverse of the reader tables, e.g. GUILD is written as 2.
        /// </summary>
        private static void Write(MsgChannelType value, global::ProtoBuf.ProtoWriter dest)
        {
            // The header goes out before the value is checked, so an undefined enum value throws
            // after the header is already in the output.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case MsgChannelType.SYSTEM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case MsgChannelType.GUILD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case MsgChannelType.SINGLE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case MsgChannelType.ROOM:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                case MsgChannelType.WOLRD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                    break;
                case MsgChannelType.DAN_MU:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                    break;
                case MsgChannelType.TEMP_SINGLE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                    break;
                // Any value outside the seven named members, such as an integer cast to the enum,
                // is rejected through ThrowEnumException.
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
        /// <summary>
        /// The value argument is never read and only selects this overload; the result comes from
        /// the next int32 on the wire using the same 1 to 7 table as MsgBody field 1.
        /// </summary>
        private static MsgChannelType Read(MsgChannelType value, global::ProtoBuf.ProtoReader source)
        {
            MsgChannelType result = default(MsgChannelType);
            int number = source.ReadInt32();
            switch (number)
            {
                case 1:
                    result = MsgChannelType.SYSTEM;
                    break;
                case 2:
                    result = MsgChannelType.GUILD;
                    break;
                case 3:
                    result = MsgChannelType.SINGLE;
                    break;
                case 4:
                    result = MsgChannelType.ROOM;
                    break;
                case 5:
                    result = MsgChannelType.WOLRD;
                    break;
                case 6:
                    result = MsgChannelType.DAN_MU;
                    break;
                case 7:
                    result = MsgChannelType.TEMP_SINGLE;
                    break;
                default:
                    source.ThrowEnumException(typeof(MsgChannelType), number);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Same pattern for MsgDataType: TEXT, IMG and VOICE are written as 1, 2 and 3 under field
        /// 1, and any other value throws.
        /// </summary>
        private static void Write(MsgDataType value, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case MsgDataType.TEXT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case MsgDataType.IMG:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case MsgDataType.VOICE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
        /// <summary>
        /// Reads a MsgDataType from the next int32; the value parameter only picks the overload.
        /// Wire 3 gives VOICE, while 0 or 4 throws.
        /// </summary>
        private static MsgDataType Read(MsgDataType value, global::ProtoBuf.ProtoReader source)
        {
            MsgDataType result = default(MsgDataType);
            int number = source.ReadInt32();
            switch (number)
            {
                case 1:
                    result = MsgDataType.TEXT;
                    break;
                case 2:
                    result = MsgDataType.IMG;
                    break;
                case 3:
                    result = MsgDataType.VOICE;
                    break;
                default:
                    source.ThrowEnumException(typeof(MsgDataType), number);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Serializes a NearLocalAnswer: each entry of playerInfos becomes its own length-delimited
        /// field 1, a repeated non-packed message field. A null list writes nothing, the same bytes
        /// as an empty list.
        /// </summary>
        private static void Write(NearLocalAnswer value, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted; a subclass instance throws through
            // ThrowUnexpectedSubtype, since only this type's fields are written here.
            if (value.GetType() != typeof(NearLocalAnswer))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NearLocalAnswer), value.GetType());
            }
            {
                global::System.Collections.Generic.List<protocol.v2.SynopsisPlayerInfo> x = value.playerInfos;
                if (x != null)
                {
                    foreach (protocol.v2.SynopsisPlayerInfo current in x)
                    {
                        // The String wire type marks a length-prefixed payload; StartSubItem
                        // returns a token that EndSubItem uses to close the nested message and
                        // complete its length framing.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        var token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                        // Delegates to the SynopsisPlayerInfo overload, which writes the element's
                        // own fields inside the open frame.
                        Write(current, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            // Extension data goes after the known fields, so unknown fields captured on read are
            // written back out.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads a NearLocalAnswer: field 1 carries repeated SynopsisPlayerInfo sub-messages, and
        /// every other field number is kept as extension data.
        /// </summary>
        private static NearLocalAnswer Read(NearLocalAnswer value, global::ProtoBuf.ProtoReader source)
        {
            while (source.ReadFieldHeader() > 0)
            {
                switch (source.FieldNumber)
                {
                    case 1:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new NearLocalAnswer(), source);
                            // Starts from the existing playerInfos list when one is present,
                            // otherwise from a new list.
                            global::System.Collections.Generic.List<protocol.v2.SynopsisPlayerInfo> list = value.playerInfos;
                            if (list == null)
                            {
                                list = new global::System.Collections.Generic.List<protocol.v2.SynopsisPlayerInfo>();
                            }
                            {
                                // Keeps the current field number so the do/while can pull
                                // consecutive entries of the same field without going back through
                                // the outer switch.
                                int num = source.FieldNumber;
                                do
                                {
                                    global::System.Collections.Generic.List<protocol.v2.SynopsisPlayerInfo> x = list;
                                    // Each entry is its own length-delimited sub-message:
                                    // StartSubItem bounds reading to its length and EndSubItem
                                    // returns to the enclosing message.
                                    var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                    // The null cast selects the SynopsisPlayerInfo overload and
                                    // makes it build a fresh element instead of merging into an
                                    // existing one.
                                    protocol.v2.SynopsisPlayerInfo obj = Read((protocol.v2.SynopsisPlayerInfo)null, source);
                                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                    x.Add(obj);
                                }
                                while (source.TryReadFieldHeader(num));
                            }
                            continue;
                        }
                    default:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new NearLocalAnswer(), source);
                            source.AppendExtensionData(value);
                            continue;
                        }
                }
            }
            // As for MsgBody, an empty payload still returns a new registered instance.
            if (value == null)
                global::ProtoBuf.ProtoReader.NoteObject(value = new NearLocalAnswer(), source);
            return value;
        }
        /// <summary>
        /// Writes NearLocalRequest filter fields as varints. enlargeTimes, lastOnLineTime, ageMin
        /// and ageMax are written even when zero, while sex and vip are skipped at zero, so a
        /// reader sees those two as absent.
        /// </summary>
        private static void Write(NearLocalRequest value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(NearLocalRequest))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(NearLocalRequest), value.GetType());
            }
            {
                // Field 1 has no default check, so 0 is still written explicitly as header 1
                // followed by 0.
                int num = value.enlargeTimes;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            }
            {
                int num2 = value.sex;
                // Zero counts as unset and is omitted; the reader then never assigns sex instead
                // of setting it to 0.
                if (num2 != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
                }
            }
            {
                int num3 = value.lastOnLineTime;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
            }
            {
                int num4 = value.ageMin;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
            }
            {
                int num5 = value.ageMax;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
            }
            {
                // constellation is written unpacked, with one field-6 header per element, so [3,
                // 7] produces two header/value pairs; a null list writes nothing.
                global::System.Collections.Generic.List<int> constellation = value.constellation;
                if (constellation != null)
                {
                    foreach (int current in constellation)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(current, dest);
                    }
                }
            }
            {
                // Like sex, vip is omitted when it is zero.
                int num6 = value.vip;
                if (num6 != default(int))
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads NearLocalRequest fields 1 to 7: integer fields overwrite, field 6 collects ints
        /// into a list, and unknown numbers go to extension data.
        /// </summary>
        private static NearLocalRequest Read(NearLocalRequest value, global::ProtoBuf.ProtoReader source)
        {
            while (source.ReadFieldHeader() > 0)
            {
                switch (source.FieldNumber)
                {
                    case 1:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new NearLocalRequest(), source);
                            int num = source.ReadInt32();
                            value.enlargeTimes = num;
                            continue;
                        }
                    case 2:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new NearLocalRequest(), source);
                            int num2 = source.ReadInt32();
                            value.sex = num2;
                            continue;
                        }
                    case 3:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new NearLocalRequest(), source);
                            int num3 = source.ReadInt32();
                            value.lastOnLineTime = num3;
                            continue;
                        }
                    case 4:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new NearLocalRequest(), source);
                            int num4 = source.ReadInt32();
                            value.ageMin = num4;
                            continue;
                        }
                    case 5:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new NearLocalRequest(), source);
                            int num5 = source.ReadInt32();
                            value.ageMax = num5;
                            continue;
                        }
                    case 6:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new NearLocalRequest(), source);
                            // Starts from the existing constellation list when present, otherwise
                            // from a new list.
                            global::System.Collections.Generic.List<int> list = value.constellation;
                            if (list == null)
                            {
                                list = new global::System.Collections.Generic.List<int>();
                            }
                            // Field 6 is accepted in both encodings: a String wire type means a
                            // packed run of varints inside one length-prefixed block, anything
                            // else means unpacked single values. The writer above emits the
                            // unpacked form.
                            if (source.WireType == global::ProtoBuf.WireType.String)
                            {
                                var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // HasSubValue stays true while bytes remain inside the packed
                                // block, so a block holding 3 and 7 adds two ints and stops at the
                                // block's end.
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                                {
                                    list.Add(source.ReadInt32());
                                }
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            }
                            else
                            {
                                // Unpacked form: the current value is read, then
                                // TryReadFieldHeader consumes the next header only if it is also
                                // field 6, so a consecutive run is collected in one pass.
                                int num = source.FieldNumber;
                                do
                                {
                                    list.Add(source.ReadInt32());
                                }
                                while (source.TryReadFieldHeader(num));
                            }
                            continue;
                        }
                    case 7:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new NearLocalRequest(), source);
                            int num6 = source.ReadInt32();
                            value.vip = num6;
                            continue;
                        }
                    default:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new NearLocalRequest(), source);
                            source.AppendExtensionData(value);
                            continue;
                        }
                }
            }
            if (value == null)
                global::ProtoBuf.ProtoReader.NoteObject(value = new NearLocalRequest(), source);
            return value;
        }
        /// <summary>
        /// Writes OnceSharedRequest, whose only known field is the params string as field 1,
        /// followed by any extension data.
        /// </summary>
        private static void Write(OnceSharedRequest value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(OnceSharedRequest))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(OnceSharedRequest), value.GetType());
            }
            {
                string text = value.@params;
                // Both null and the empty string are omitted, so reading the output back never
                // assigns params and it keeps whatever the target already held.
                if (text != null && text != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(text, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads OnceSharedRequest: field 1 sets params when the string read is not null, and other
        /// field numbers become extension data.
        /// </summary>
        private static OnceSharedRequest Read(OnceSharedRequest value, global::ProtoBuf.ProtoReader source)
        {
            while (source.ReadFieldHeader() > 0)
            {
                switch (source.FieldNumber)
                {
                    case 1:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new OnceSharedRequest(), source);
                            string text = source.ReadString();
                            if (text != null)
                            {
                                value.@params = text;
                            }
                            continue;
                        }
                    default:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new OnceSharedRequest(), source);
                            source.AppendExtensionData(value);
                            continue;
                        }
                }
            }
            if (value == null)
                global::ProtoBuf.ProtoReader.NoteObject(value = new OnceSharedRequest(), source);
            return value;
        }
        /// <summary>
        /// Writes PackageAnswer: each PackageItemChangeData in pkg becomes a separate
        /// length-delimited field 1 written by that type's own overload; a null pkg writes no
        /// entries.
        /// </summary>
        private static void Write(PackageAnswer value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(PackageAnswer))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PackageAnswer), value.GetType());
            }
            {
                global::System.Collections.Generic.List<protocol.v2.PackageItemChangeData> x = value.pkg;
                if (x != null)
                {
                    foreach (protocol.v2.PackageItemChangeData current in x)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        var token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                        Write(current, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads PackageAnswer with the same repeated sub-message loop as NearLocalAnswer, building
        /// each PackageItemChangeData from null.
        /// </summary>
        private static PackageAnswer Read(PackageAnswer value, global::ProtoBuf.ProtoReader source)
        {
            while (source.ReadFieldHeader() > 0)
            {
                switch (source.FieldNumber)
                {
                    case 1:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new PackageAnswer(), source);
                            // Starts from the existing pkg list when present, otherwise from a new
                            // list.
                            global::System.Collections.Generic.List<protocol.v2.PackageItemChangeData> list = value.pkg;
                            if (list == null)
                            {
                                list = new global::System.Collections.Generic.List<protocol.v2.PackageItemChangeData>();
                            }
                            {
                                // Captures field 1 so TryReadFieldHeader keeps going only while
                                // the next field is also a pkg entry.
                                int num = source.FieldNumber;
                                do
                                {
                                    global::System.Collections.Generic.List<protocol.v2.PackageItemChangeData> x = list;
                                    var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                    protocol.v2.PackageItemChangeData obj = Read((protocol.v2.PackageItemChangeData)null, source);
                                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                    x.Add(obj);
                                }
                                while (source.TryReadFieldHeader(num));
                            }
                            continue;
                        }
                    default:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new PackageAnswer(), source);
                            source.AppendExtensionData(value);
                            continue;
                        }
                }
            }
            if (value == null)
                global::ProtoBuf.ProtoReader.NoteObject(value = new PackageAnswer(), source);
            return value;
        }
        /// <summary>
        /// Writes PackageChangeNotify: item entries as repeated length-delimited field 1, then
        /// changeReason as varint field 2, then extension data.
        /// </summary>
        private static void Write(PackageChangeNotify value, global::ProtoBuf.ProtoWriter dest)
        {
            if (value.GetType() != typeof(PackageChangeNotify))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PackageChangeNotify), value.GetType());
            }
            {
                global::System.Collections.Generic.List<protocol.v2.PackageItemChangeData> item = value.item;
                if (item != null)
                {
                    foreach (protocol.v2.PackageItemChangeData current in item)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        var token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                        Write(current, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            {
                protocol.v2.PackageChangeReason changeReason = value.changeReason;
                // SHOP_BUY is treated as the default and not written, so field 2 appears only for
                // other values; for example DAILY writes header 2 followed by 3.
                if (changeReason != protocol.v2.PackageChangeReason.SHOP_BUY)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                    switch (changeReason)
                    {
                        case protocol.v2.PackageChangeReason.SHOP_BUY:
                            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                            break;
                        case protocol.v2.PackageChangeReason.LOTTERY_GET:
                            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                            break;
                        case protocol.v2.PackageChangeReason.DAILY:
                            global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                            break;
                        default:
                            // A reason outside the three named members throws after header 2 has
                            // already been written.
                            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, changeReason);
                            break;
                    }
                }
            }
            // Unknown fields captured on read are re-emitted after the known ones.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
        }
        /// <summary>
        /// Reads PackageChangeNotify: field 1 collects PackageItemChangeData sub-messages, field 2
        /// maps the change reason, and other field numbers are kept as extension data.
        /// </summary>
        private static PackageChangeNotify Read(PackageChangeNotify value, global::ProtoBuf.ProtoReader source)
        {
            while (source.ReadFieldHeader() > 0)
            {
                switch (source.FieldNumber)
                {
                    case 1:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new PackageChangeNotify(), source);
                            global::System.Collections.Generic.List<protocol.v2.PackageItemChangeData> list = value.item;
                            if (list == null)
                            {
                                list = new global::System.Collections.Generic.List<protocol.v2.PackageItemChangeData>();
                            }
                            {
                                // Loops over consecutive field-1 entries, each framed by
                                // StartSubItem/EndSubItem and read from a null start.
                                int num = source.FieldNumber;
                                do
                                {
                                    global::System.Collections.Generic.List<protocol.v2.PackageItemChangeData> x = list;
                                    var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                    protocol.v2.PackageItemChangeData obj = Read((protocol.v2.PackageItemChangeData)null, source);
                                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                                    x.Add(obj);
                                }
                                while (source.TryReadFieldHeader(num));
                            }
                            continue;
                        }
                    case 2:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new PackageChangeNotify(), source);
                            // When field 2 is absent, changeReason is never assigned and keeps
                            // what the new or passed-in object held; when present, wire 1 to 3 map
                            // to SHOP_BUY, LOTTERY_GET and DAILY.
                            PackageChangeReason changeReason = default(PackageChangeReason);
                            int number = source.ReadInt32();
                            switch (number)
                            {
                                case 1:
                                    changeReason = PackageChangeReason.SHOP_BUY;
                                    break;
                                case 2:
                                    changeReason = PackageChangeReason.LOTTERY_GET;
                                    break;
                                case 3:
                                    changeReason = PackageChangeReason.DAILY;
                                    break;
                                default:
                                    source.ThrowEnumException(typeof(PackageChangeReason), number);
                                    break;
                            }
                            value.changeReason = changeReason;
                            continue;
                        }
                    default:
                        {
                            if (value == null)
                                global::ProtoBuf.ProtoReader.NoteObject(value = new PackageChangeNotify(), source);
                            source.AppendExtensionData(value);
                            continue;
                        }
                }
            }
            if (value == null)
                global::ProtoBuf.ProtoReader.NoteObject(value = new PackageChangeNotify(), source);
            return value;
        }
        /// <summary>
        /// Standalone writer for PackageChangeReason under field 1. Unlike the field-2 write in
        /// PackageChangeNotify, SHOP_BUY is not skipped here and is written as 1.
        /// </summary>
        private static void Write(PackageChangeReason value, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case PackageChangeReason.SHOP_BUY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case PackageChangeReason.LOTTERY_GET:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case PackageChangeReason.DAILY:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
        /// <summary>
        /// Reads PackageChangeReason from the next int32; the value parameter only picks the
        /// overload, and numbers outside 1 to 3 throw.
        /// </summary>
        private static PackageChangeReason Read(PackageChangeReason value, global::ProtoBuf.ProtoReader source)
        {
            PackageChangeReason result = default(PackageChangeReason);
            int number = source.ReadInt32();
            switch (number)
            {
                case 1:
                    result = PackageChangeReason.SHOP_BUY;
                    break;
                case 2:
                    result = PackageChangeReason.LOTTERY_GET;
                    break;
                case 3:
                    result = PackageChangeReason.DAILY;
                    break;
                default:
                    source.ThrowEnumException(typeof(PackageChangeReason), number);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Writes PackageChangeType under field 1: ADD as 1, NUM_CHANGE as 2, REMOVE as 3 and INIT
        /// as 4; any other value throws after the header.
        /// </summary>
        private static void Write(PackageChangeType value, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (value)
            {
                case PackageChangeType.ADD:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case PackageChangeType.NUM_CHANGE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case PackageChangeType.REMOVE:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case PackageChangeType.INIT:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
        /// <summary>
        /// Reads a PackageChangeType from one int32 with the inverse table, e.g. 4 gives INIT; the
        /// passed-in value is ignored.
        /// </summary>
        private static PackageChangeType Read(PackageChangeType value, global::ProtoBuf.ProtoReader source)
        {
            PackageChangeType result = default(PackageChangeType);
            int number = source.ReadInt32();
            switch (number)
            {
                case 1:
                    result = PackageChangeType.ADD;
                    break;
                case 2:
                    result = PackageChangeType.NUM_CHANGE;
                    break;
                case 3:
                    result = PackageChangeType.REMOVE;
                    break;
                case 4:
                    result = PackageChangeType.INIT;
                    break;
                // No enum table in this file has an entry for 0, so a zero on the wire throws here
                // as well.
                default:
                    source.ThrowEnumException(typeof(PackageChangeType), number);
                    break;
            }
            return result;
        }
    }
}
