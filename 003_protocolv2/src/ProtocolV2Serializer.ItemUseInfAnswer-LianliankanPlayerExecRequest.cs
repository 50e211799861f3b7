/*
 * Converts a group of protocol v2 message types, and one card-type enum, between objects and the
 * protobuf wire format using ProtoBuf.ProtoWriter and ProtoReader. Each type has one static Write
 * and one Read overload, chosen by the compile-time type of the first argument, and the overloads
 * call each other for nested messages. Each Write rejects subclasses, emits known fields as
 * numbered headers followed by values, wraps nested messages in StartSubItem/EndSubItem, and ends
 * by replaying stored unknown fields. Each Read loops over field headers until the reader returns
 * 0, creates and registers its object the first time one is needed, sends unhandled field numbers
 * to extension data, and returns an instance even for an empty message. Enum values travel as the
 * integers listed in each switch, and an enum field holding the member mapped to 1 is left out on
 * write.
 */
namespace protocol.@v2
{
    public sealed partial class ProtocolV2Serializer : global::ProtoBuf.Meta.TypeModel
    {

        /// <summary>
        /// Rebuilds an ItemUseInfAnswer from the current message or sub-item. obj may be null, or
        /// an existing instance that the incoming fields add to. Field 1 carries repeated
        /// ItemUseInf sub-messages, and every other field number is kept as extension data so it
        /// survives a round trip.
        /// </summary>
        private static global::protocol.@v2.ItemUseInfAnswer Read(global::protocol.@v2.ItemUseInfAnswer obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns the next field number, or 0 at the end of the message or of
            // the enclosing sub-item, and 0 ends the loop. For this reason nested Reads stop at
            // the boundary their caller set with StartSubItem.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The instance is created lazily on the first field, so a caller-supplied
                        // obj is reused as it is. NoteObject registers a newly created instance
                        // with the reader before any field is assigned to it.
                        if (obj == null)
                        {
                            global::protocol.@v2.ItemUseInfAnswer typedInstance = new global::protocol.@v2.ItemUseInfAnswer();
                            global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                            obj = typedInstance;
                        }
                        // When obj.itemUseInf already holds a list, decoded items are appended to
                        // it, so reading into an existing object extends that list rather than
                        // starting over.
                        global::System.Collections.Generic.List<global::protocol.@v2.ItemUseInf> list = obj.itemUseInf;
                        if (list == null)
                        {
                            list = new global::System.Collections.Generic.List<global::protocol.@v2.ItemUseInf>();
                        }
                        // The field number is remembered so that TryReadFieldHeader consumes the
                        // next header only when it repeats field 1. For three consecutive
                        // ItemUseInf entries the do loop runs three times, and a different
                        // following header is left for the outer while loop.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            // Each element is length-delimited. StartSubItem limits the reader to
                            // that element's bytes, the nested Read sees 0 at their end, and
                            // EndSubItem must receive the same token to restore the outer limit.
                            // Skipping EndSubItem would leave the reader confined to the element.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // null is passed, so every element is decoded into a fresh ItemUseInf
                            // rather than into an earlier one.
                            global::protocol.@v2.ItemUseInf item = Read((global::protocol.@v2.ItemUseInf) null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                }

                // Only field numbers the switch does not handle reach this point. The raw field is
                // stored on obj through AppendExtensionData, and the matching Write emits it
                // again.
                if (obj == null)
                {
                    global::protocol.@v2.ItemUseInfAnswer typedInstance = new global::protocol.@v2.ItemUseInfAnswer();
                    global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                    obj = typedInstance;
                }
                reader.AppendExtensionData(obj);
            }

            // An empty payload never enters the loop, so the instance is created here instead, and
            // the method returns an object in every path that completes.
            if (obj == null)
            {
                global::protocol.@v2.ItemUseInfAnswer typedInstance = new global::protocol.@v2.ItemUseInfAnswer();
                global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                obj = typedInstance;
            }

            return obj;
        }

        /// <summary>
        /// ItemUseInfRequest has no declared fields. After the exact-type check only retained
        /// unknown fields are written, so an instance holding none produces an empty message.
        /// </summary>
        private static void Write(global::protocol.@v2.ItemUseInfRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            // The comparison is on the exact runtime type. An instance of a subclass goes to
            // ThrowUnexpectedSubtype instead of being written with this type's layout.
            if (obj.GetType() != typeof(global::protocol.@v2.ItemUseInfRequest))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.@v2.ItemUseInfRequest), obj.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Because no field numbers are recognised, every header read here is treated as unknown
        /// and stored as extension data on the instance. An empty payload still yields a new,
        /// registered ItemUseInfRequest.
        /// </summary>
        private static global::protocol.@v2.ItemUseInfRequest Read(global::protocol.@v2.ItemUseInfRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    global::protocol.@v2.ItemUseInfRequest typedInstance = new global::protocol.@v2.ItemUseInfRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                    obj = typedInstance;
                }
                reader.AppendExtensionData(obj);
            }

            if (obj == null)
            {
                global::protocol.@v2.ItemUseInfRequest typedInstance = new global::protocol.@v2.ItemUseInfRequest();
                global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                obj = typedInstance;
            }

            return obj;
        }

        /// <summary>
        /// Writes job as field 2 on every call, including when it is 0, and writes objs as field 3
        /// only when it is neither null nor empty. No field 1 is ever produced for this type.
        /// </summary>
        private static void Write(global::protocol.@v2.JobDataNotify obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::protocol.@v2.JobDataNotify))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.@v2.JobDataNotify), obj.GetType());
            // job uses the varint wire type through WriteInt32. A job of 5 is written as header
            // byte 0x10 (2 << 3 | 0) followed by 0x05.
            int num = obj.job;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            string objs = obj.objs;
            // An empty string is skipped in the same way as null, so an empty objs is not sent and
            // Read leaves the receiving object's objs as it was.
            if (objs != null && !(objs == ""))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(objs, writer);
            }

            // Unknown fields captured by an earlier Read are appended after the known fields,
            // which keeps them through a read-write round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Field 2 sets job and field 3 sets objs. Fields missing from the payload leave the values
        /// of a supplied obj unchanged, and any other field number goes to extension data.
        /// </summary>
        private static global::protocol.@v2.JobDataNotify Read(global::protocol.@v2.JobDataNotify obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 2:
                        if (obj == null)
                        {
                            global::protocol.@v2.JobDataNotify typedInstance = new global::protocol.@v2.JobDataNotify();
                            global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                            obj = typedInstance;
                        }
                        // If field 2 appears more than once in a payload, each occurrence
                        // overwrites the last, so the final value wins.
                        int num2 = reader.ReadInt32();
                        obj.job = num2;
                        continue;
                    case 3:
                        if (obj == null)
                        {
                            global::protocol.@v2.JobDataNotify typedInstance = new global::protocol.@v2.JobDataNotify();
                            global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                            obj = typedInstance;
                        }
                        string text = reader.ReadString();
                        // objs is assigned only for a non-null string, so a null result keeps
                        // whatever objs the instance already held.
                        if (text != null)
                            obj.objs = text;
                        continue;
                }

                if (obj == null)
                {
                    global::protocol.@v2.JobDataNotify typedInstance = new global::protocol.@v2.JobDataNotify();
                    global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                    obj = typedInstance;
                }
                reader.AppendExtensionData(obj);
            }

            if (obj == null)
            {
                global::protocol.@v2.JobDataNotify typedInstance = new global::protocol.@v2.JobDataNotify();
                global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                obj = typedInstance;
            }

            return obj;
        }

        /// <summary>
        /// Fields go out in this order: teamId (1), sits (2), players (3), state (4), teamType (5),
        /// then extension data. teamId and state are written even when 0, while the two lists are
        /// written only when they are not null.
        /// </summary>
        private static void Write(global::protocol.@v2.JoinTeamAnswer obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::protocol.@v2.JoinTeamAnswer))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.@v2.JoinTeamAnswer), obj.GetType());
            int num = obj.teamId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            // Each sit is written as its own field-2 varint rather than as one packed block, so
            // sits [4, 7] become two separate field-2 entries. The Read below accepts both this
            // form and the packed form.
            var ls = obj.sits;
            if (ls != null)
            {
                foreach (int l_val in ls)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(l_val, writer);
                }
            }

            var ls2 = obj.players;
            if (ls2 != null)
            {
                // Each player is a length-delimited field 3. The header with WireType.String must
                // come first, then StartSubItem opens the length prefix, the SynopsisPlayerInfo
                // overload writes the body, and EndSubItem closes it with the same token.
                foreach (global::protocol.@v2.SynopsisPlayerInfo l_val in ls2)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(l_val, writer);
                    Write(l_val, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }

            int state = obj.state;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(state, writer);
            global::protocol.@v2.CreateTeamType teamType = obj.teamType;
            // NORMAL_SIX, which maps to wire value 1, is never written. When field 5 is absent,
            // Read leaves teamType as the receiving instance already had it.
            if (teamType != global::protocol.@v2.CreateTeamType.NORMAL_SIX)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                // Members map to fixed wire numbers through this switch rather than through a
                // cast, so NORMAL_NINE is sent as 2 and ARENA_TWELVE as 3 regardless of their
                // numeric values in C#. Any other value is passed to ThrowEnumException.
                switch (teamType)
                {
                    case global::protocol.@v2.CreateTeamType.NORMAL_SIX:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case global::protocol.@v2.CreateTeamType.NORMAL_NINE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case global::protocol.@v2.CreateTeamType.ARENA_TWELVE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, teamType);
                        break;
                }

            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Mirrors the writer. Fields 1 and 4 set teamId and state, fields 2 and 3 add to sits and
        /// players, and field 5 sets teamType. Other field numbers are kept as extension data, and
        /// an empty payload still returns a registered JoinTeamAnswer.
        /// </summary>
        private static global::protocol.@v2.JoinTeamAnswer Read(global::protocol.@v2.JoinTeamAnswer obj, global::ProtoBuf.ProtoReader reader)
        {
            // createTeamType is declared once, outside the loop. It receives a value from the
            // wire-number switch under field 5 before obj.teamType is assigned.
            global::protocol.@v2.CreateTeamType createTeamType = default(global::protocol.@v2.CreateTeamType);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                global::protocol.@v2.JoinTeamAnswer typedInstance = new global::protocol.@v2.JoinTeamAnswer();
                                global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                                obj = typedInstance;
                            }
                            int num2 = reader.ReadInt32();
                            obj.teamId = num2;
                            continue;
                        }
                    case 2:
                        if (obj == null)
                        {
                            global::protocol.@v2.JoinTeamAnswer typedInstance = new global::protocol.@v2.JoinTeamAnswer();
                            global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                            obj = typedInstance;
                        }
                        // When obj.sits already holds a list, decoded values are appended to it
                        // instead of replacing its contents.
                        global::System.Collections.Generic.List<int> list = obj.sits;
                        if (list == null)
                        {
                            list = new global::System.Collections.Generic.List<int>();
                        }
                        // A field-2 header with WireType.String marks a packed run of varints
                        // inside one length-delimited block. Any other wire type means one value
                        // per header, which is the form this class's Write produces.
                        if (reader.WireType != global::ProtoBuf.WireType.String)
                        {
                            // Unpacked form: consecutive field-2 headers are consumed in this
                            // loop, so values [4, 7] written as two entries are both added in a
                            // single pass through case 2.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                list.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // Packed form: HasSubValue reports whether bytes remain inside the
                            // block. A block holding 4 and 7 therefore adds both values and stops
                            // at the block's end, and EndSubItem then restores the outer limit.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                            {
                                list.Add(reader.ReadInt32());
                            }

                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }

                        continue;
                    case 3:
                        if (obj == null)
                        {
                            global::protocol.@v2.JoinTeamAnswer typedInstance = new global::protocol.@v2.JoinTeamAnswer();
                            global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                            obj = typedInstance;
                        }
                        global::System.Collections.Generic.List<global::protocol.@v2.SynopsisPlayerInfo> list2 = obj.players;
                        if (list2 == null)
                        {
                            list2 = new global::System.Collections.Generic.List<global::protocol.@v2.SynopsisPlayerInfo>();
                        }
                        // Uses the same repeated sub-message pattern as ItemUseInfAnswer field 1.
                        // Each SynopsisPlayerInfo is decoded into a new instance (null is passed)
                        // inside its own sub-item, and consecutive field-3 headers are consumed
                        // together.
                        int fieldNumber2 = reader.FieldNumber;

                        do
                        {
                            global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::protocol.@v2.SynopsisPlayerInfo item = Read((global::protocol.@v2.SynopsisPlayerInfo) null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                            list2.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber2));

                        continue;
                    case 4:
                        {
                            if (obj == null)
                            {
                                global::protocol.@v2.JoinTeamAnswer typedInstance = new global::protocol.@v2.JoinTeamAnswer();
                                global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                                obj = typedInstance;
                            }
                            int num3 = reader.ReadInt32();
                            obj.state = num3;
                            continue;
                        }
                    case 5:
                        {
                            if (obj == null)
                            {
                                global::protocol.@v2.JoinTeamAnswer typedInstance = new global::protocol.@v2.JoinTeamAnswer();
                                global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                                obj = typedInstance;
                            }
                            int num4 = reader.ReadInt32();
                            // Wire values 1, 2 and 3 map to NORMAL_SIX, NORMAL_NINE and
                            // ARENA_TWELVE; for example, 2 yields NORMAL_NINE. Any other number,
                            // such as 0 or 4, is passed to ThrowEnumException together with the
                            // enum type.
                            switch (num4)
                            {
                                case 1:
                                    createTeamType = global::protocol.@v2.CreateTeamType.NORMAL_SIX;
                                    break;
                                case 2:
                                    createTeamType = global::protocol.@v2.CreateTeamType.NORMAL_NINE;
                                    break;
                                case 3:
                                    createTeamType = global::protocol.@v2.CreateTeamType.ARENA_TWELVE;
                                    break;
                                default:
                                    reader.ThrowEnumException(typeof(global::protocol.@v2.CreateTeamType), num4);
                                    break;
                            }

                            obj.teamType = createTeamType;
                            continue;
                        }
                }

                if (obj == null)
                {
                    global::protocol.@v2.JoinTeamAnswer typedInstance = new global::protocol.@v2.JoinTeamAnswer();
                    global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                    obj = typedInstance;
                }
                reader.AppendExtensionData(obj);
            }

            if (obj == null)
            {
                global::protocol.@v2.JoinTeamAnswer typedInstance = new global::protocol.@v2.JoinTeamAnswer();
                global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                obj = typedInstance;
            }

            return obj;
        }

        /// <summary>
        /// Writes sits as unpacked field-1 varints and player as a nested field-2 message, then
        /// writes extension data. Field numbers here differ from JoinTeamAnswer, where sits is
        /// field 2.
        /// </summary>
        private static void Write(global::protocol.@v2.JoinTeamNotify obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::protocol.@v2.JoinTeamNotify))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.@v2.JoinTeamNotify), obj.GetType());
            var ls = obj.sits;
            if (ls != null)
            {
                foreach (int l_val in ls)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(l_val, writer);
                }
            }

            // When player is null, nothing is written for field 2, and a receiver keeps its
            // existing player.
            global::protocol.@v2.SynopsisPlayerInfo player = obj.player;
            if (player != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                // StartSubItem receives the player object along with the writer, and the token it
                // returns must be handed to EndSubItem once the nested Write has finished.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(player, writer);
                Write(player, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Field 1 adds to sits, accepting both the packed and the unpacked encoding. Field 2
        /// decodes a single SynopsisPlayerInfo, and everything else is kept as extension data.
        /// </summary>
        private static global::protocol.@v2.JoinTeamNotify Read(global::protocol.@v2.JoinTeamNotify obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            global::protocol.@v2.JoinTeamNotify typedInstance = new global::protocol.@v2.JoinTeamNotify();
                            global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                            obj = typedInstance;
                        }
                        global::System.Collections.Generic.List<int> list = obj.sits;
                        if (list == null)
                        {
                            list = new global::System.Collections.Generic.List<int>();
                        }
                        // This uses the same wire-type test as JoinTeamAnswer: WireType.String
                        // means a packed block, and anything else means one varint per field-1
                        // header.
                        if (reader.WireType != global::ProtoBuf.WireType.String)
                        {
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                list.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                            {
                                list.Add(reader.ReadInt32());
                            }

                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }

                        continue;
                    case 2:
                        if (obj == null)
                        {
                            global::protocol.@v2.JoinTeamNotify typedInstance = new global::protocol.@v2.JoinTeamNotify();
                            global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                            obj = typedInstance;
                        }

                        // The existing obj.player is passed to the nested Read as the object to
                        // fill, instead of null. The returned object is stored only when it is not
                        // null.
                        global::protocol.@v2.SynopsisPlayerInfo player = obj.player;
                        global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::protocol.@v2.SynopsisPlayerInfo synopsisPlayerInfo = Read(player, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                        global::protocol.@v2.SynopsisPlayerInfo synopsisPlayerInfo2 = synopsisPlayerInfo;
                        if (synopsisPlayerInfo2 != null)
                            obj.player = synopsisPlayerInfo2;
                        continue;
                }

                if (obj == null)
                {
                    global::protocol.@v2.JoinTeamNotify typedInstance = new global::protocol.@v2.JoinTeamNotify();
                    global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                    obj = typedInstance;
                }
                reader.AppendExtensionData(obj);
            }

            if (obj == null)
            {
                global::protocol.@v2.JoinTeamNotify typedInstance = new global::protocol.@v2.JoinTeamNotify();
                global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                obj = typedInstance;
            }

            return obj;
        }

        /// <summary>
        /// teamId is always written as field 1, even when it is 0, and is followed by any retained
        /// unknown fields.
        /// </summary>
        private static void Write(global::protocol.@v2.JoinTeamRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::protocol.@v2.JoinTeamRequest))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.@v2.JoinTeamRequest), obj.GetType());
            int num = obj.teamId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Only field 1 is recognised. A repeated field 1 overwrites teamId, so the last value read
        /// wins, and other numbers go to extension data.
        /// </summary>
        private static global::protocol.@v2.JoinTeamRequest Read(global::protocol.@v2.JoinTeamRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                global::protocol.@v2.JoinTeamRequest typedInstance = new global::protocol.@v2.JoinTeamRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                                obj = typedInstance;
                            }
                            int num2 = reader.ReadInt32();
                            obj.teamId = num2;
                            continue;
                        }
                }

                if (obj == null)
                {
                    global::protocol.@v2.JoinTeamRequest typedInstance = new global::protocol.@v2.JoinTeamRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                    obj = typedInstance;
                }
                reader.AppendExtensionData(obj);
            }

            if (obj == null)
            {
                global::protocol.@v2.JoinTeamRequest typedInstance = new global::protocol.@v2.JoinTeamRequest();
                global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                obj = typedInstance;
            }

            return obj;
        }

        /// <summary>
        /// x and y are written as fields 1 and 2 on every call, including when they are 0. cardType
        /// is written as field 3 only when it is not T1.
        /// </summary>
        private static void Write(global::protocol.@v2.LianliankanCard obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::protocol.@v2.LianliankanCard))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.@v2.LianliankanCard), obj.GetType());
            int num = obj.x;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
            int num2 = obj.y;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
            global::protocol.@v2.LianliankanCardType cardType = obj.cardType;
            // T1 is omitted, so a card whose cardType is T1 sends no field 3. Reading it back sets
            // nothing for that field, and the receiving instance keeps the cardType it already
            // had.
            if (cardType != global::protocol.@v2.LianliankanCardType.T1)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                // T2 through T8 map to wire values 2 through 8. T5, for example, is written as
                // header byte 0x18 (3 << 3 | 0) followed by 0x05. Any other enum value is passed
                // to ThrowEnumException.
                switch (cardType)
                {
                    case global::protocol.@v2.LianliankanCardType.T1:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case global::protocol.@v2.LianliankanCardType.T2:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case global::protocol.@v2.LianliankanCardType.T3:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case global::protocol.@v2.LianliankanCardType.T4:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    case global::protocol.@v2.LianliankanCardType.T5:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        break;
                    case global::protocol.@v2.LianliankanCardType.T6:
                        global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                        break;
                    case global::protocol.@v2.LianliankanCardType.T7:
                        global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                        break;
                    case global::protocol.@v2.LianliankanCardType.T8:
                        global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, cardType);
                        break;
                }

            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Fields 1 and 2 set x and y, and field 3 sets cardType through the wire-number switch.
        /// Other field numbers are kept as extension data.
        /// </summary>
        private static global::protocol.@v2.LianliankanCard Read(global::protocol.@v2.LianliankanCard obj, global::ProtoBuf.ProtoReader reader)
        {
            // cardType is declared once, outside the loop, and is assigned from the wire value
            // before obj.cardType is set, so a repeated field 3 takes its last value.
            global::protocol.@v2.LianliankanCardType cardType = default(global::protocol.@v2.LianliankanCardType);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                global::protocol.@v2.LianliankanCard typedInstance = new global::protocol.@v2.LianliankanCard();
                                global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                                obj = typedInstance;
                            }
                            int num2 = reader.ReadInt32();
                            obj.x = num2;
                            continue;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                global::protocol.@v2.LianliankanCard typedInstance = new global::protocol.@v2.LianliankanCard();
                                global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                                obj = typedInstance;
                            }
                            int num3 = reader.ReadInt32();
                            obj.y = num3;
                            continue;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                global::protocol.@v2.LianliankanCard typedInstance = new global::protocol.@v2.LianliankanCard();
                                global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                                obj = typedInstance;
                            }
                            // Wire values 1 to 8 map to T1 to T8. A value outside that range, such
                            // as 0 or 9, reaches the default branch and ThrowEnumException.
                            int num4 = reader.ReadInt32();
                            switch (num4)
                            {
                                case 1:
                                    cardType = global::protocol.@v2.LianliankanCardType.T1;
                                    break;
                                case 2:
                                    cardType = global::protocol.@v2.LianliankanCardType.T2;
                                    break;
                                case 3:
                                    cardType = global::protocol.@v2.LianliankanCardType.T3;
                                    break;
                                case 4:
                                    cardType = global::protocol.@v2.LianliankanCardType.T4;
                                    break;
                                case 5:
                                    cardType = global::protocol.@v2.LianliankanCardType.T5;
                                    break;
                                case 6:
                                    cardType = global::protocol.@v2.LianliankanCardType.T6;
                                    break;
                                case 7:
                                    cardType = global::protocol.@v2.LianliankanCardType.T7;
                                    break;
                                case 8:
                                    cardType = global::protocol.@v2.LianliankanCardType.T8;
                                    break;
                                default:
                                    reader.ThrowEnumException(typeof(global::protocol.@v2.LianliankanCardType), num4);
                                    break;
                            }

                            obj.cardType = cardType;
                            continue;
                        }
                }

                if (obj == null)
                {
                    global::protocol.@v2.LianliankanCard typedInstance = new global::protocol.@v2.LianliankanCard();
                    global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                    obj = typedInstance;
                }
                reader.AppendExtensionData(obj);
            }

            if (obj == null)
            {
                global::protocol.@v2.LianliankanCard typedInstance = new global::protocol.@v2.LianliankanCard();
                global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                obj = typedInstance;
            }

            return obj;
        }

        /// <summary>
        /// Writes a bare LianliankanCardType as field 1 using the same 1-to-8 mapping as the
        /// cardType field of LianliankanCard. Here, unlike in that field, T1 is written explicitly
        /// as 1.
        /// </summary>
        private static void Write(global::protocol.@v2.LianliankanCardType value, global::ProtoBuf.ProtoWriter writer)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                case global::protocol.@v2.LianliankanCardType.T1:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::protocol.@v2.LianliankanCardType.T2:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::protocol.@v2.LianliankanCardType.T3:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case global::protocol.@v2.LianliankanCardType.T4:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case global::protocol.@v2.LianliankanCardType.T5:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                case global::protocol.@v2.LianliankanCardType.T6:
                    global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                case global::protocol.@v2.LianliankanCardType.T7:
                    global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                    break;
                case global::protocol.@v2.LianliankanCardType.T8:
                    global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }

        }
        /// <summary>
        /// Decodes only the value, because the caller has already consumed the field header: it
        /// reads one int and maps it to a member. result starts at default(LianliankanCardType) and
        /// is replaced only when one of the eight recognised numbers arrives.
        /// </summary>
        private static global::protocol.@v2.LianliankanCardType Read(global::protocol.@v2.LianliankanCardType value, global::ProtoBuf.ProtoReader reader)
        {
            global::protocol.@v2.LianliankanCardType result = default(global::protocol.@v2.LianliankanCardType);
            int num = reader.ReadInt32();
            switch (num)
            {
                case 1:
                    result = global::protocol.@v2.LianliankanCardType.T1;
                    break;
                case 2:
                    result = global::protocol.@v2.LianliankanCardType.T2;
                    break;
                case 3:
                    result = global::protocol.@v2.LianliankanCardType.T3;
                    break;
                case 4:
                    result = global::protocol.@v2.LianliankanCardType.T4;
                    break;
                case 5:
                    result = global::protocol.@v2.LianliankanCardType.T5;
                    break;
                case 6:
                    result = global::protocol.@v2.LianliankanCardType.T6;
                    break;
                case 7:
                    result = global::protocol.@v2.LianliankanCardType.T7;
                    break;
                case 8:
                    result = global::protocol.@v2.LianliankanCardType.T8;
                    break;
                default:
                    reader.ThrowEnumException(typeof(global::protocol.@v2.LianliankanCardType), num);
                    break;
            }

            return result;
        }

        /// <summary>
        /// LianliankanCreateRoomRequest has no declared fields. The exact-type check is followed
        /// only by the replay of retained unknown fields.
        /// </summary>
        private static void Write(global::protocol.@v2.LianliankanCreateRoomRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::protocol.@v2.LianliankanCreateRoomRequest))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.@v2.LianliankanCreateRoomRequest), obj.GetType());
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Every header is treated as unknown and kept as extension data. An empty payload still
        /// yields a new, registered LianliankanCreateRoomRequest.
        /// </summary>
        private static global::protocol.@v2.LianliankanCreateRoomRequest Read(global::protocol.@v2.LianliankanCreateRoomRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    global::protocol.@v2.LianliankanCreateRoomRequest typedInstance = new global::protocol.@v2.LianliankanCreateRoomRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                    obj = typedInstance;
                }
                reader.AppendExtensionData(obj);
            }

            if (obj == null)
            {
                global::protocol.@v2.LianliankanCreateRoomRequest typedInstance = new global::protocol.@v2.LianliankanCreateRoomRequest();
                global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                obj = typedInstance;
            }

            return obj;
        }

        /// <summary>
        /// side is written as field 1 unless it is RED, so wire value 1 is never sent. players
        /// follow as repeated nested field-2 messages, then extension data.
        /// </summary>
        private static void Write(global::protocol.@v2.LianliankanEndGameNotify obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::protocol.@v2.LianliankanEndGameNotify))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.@v2.LianliankanEndGameNotify), obj.GetType());
            global::protocol.@v2.LianliankanSideType side = obj.side;
            if (side != global::protocol.@v2.LianliankanSideType.RED)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // BLUE is sent as 2. Any value that is neither RED nor BLUE is passed to
                // ThrowEnumException.
                switch (side)
                {
                    case global::protocol.@v2.LianliankanSideType.RED:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case global::protocol.@v2.LianliankanSideType.BLUE:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, side);
                        break;
                }

            }

            // A null players list writes nothing. Otherwise each LianliankanPlayerInfo becomes its
            // own length-delimited field-2 entry, opened and closed with a matching token pair.
            var ls = obj.players;
            if (ls != null)
            {
                foreach (global::protocol.@v2.LianliankanPlayerInfo l_val in ls)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(l_val, writer);
                    Write(l_val, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Field 1 sets side through the wire-number switch, and field 2 adds to players. Other
        /// field numbers are kept as extension data.
        /// </summary>
        private static global::protocol.@v2.LianliankanEndGameNotify Read(global::protocol.@v2.LianliankanEndGameNotify obj, global::ProtoBuf.ProtoReader reader)
        {
            // side is declared outside the loop and is assigned from a recognised wire number
            // before obj.side is set.
            global::protocol.@v2.LianliankanSideType side = default(global::protocol.@v2.LianliankanSideType);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                global::protocol.@v2.LianliankanEndGameNotify typedInstance = new global::protocol.@v2.LianliankanEndGameNotify();
                                global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                                obj = typedInstance;
                            }
                            int num2 = reader.ReadInt32();
                            // 1 yields RED and 2 yields BLUE. Any other wire value is passed to
                            // ThrowEnumException.
                            switch (num2)
                            {
                                case 1:
                                    side = global::protocol.@v2.LianliankanSideType.RED;
                                    break;
                                case 2:
                                    side = global::protocol.@v2.LianliankanSideType.BLUE;
                                    break;
                                default:
                                    reader.ThrowEnumException(typeof(global::protocol.@v2.LianliankanSideType), num2);
                                    break;
                            }

                            obj.side = side;
                            continue;
                        }
                    case 2:
                        if (obj == null)
                        {
                            global::protocol.@v2.LianliankanEndGameNotify typedInstance = new global::protocol.@v2.LianliankanEndGameNotify();
                            global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                            obj = typedInstance;
                        }
                        // When obj.players already holds a list, decoded entries are appended to
                        // it.
                        global::System.Collections.Generic.List<global::protocol.@v2.LianliankanPlayerInfo> list = obj.players;
                        if (list == null)
                        {
                            list = new global::System.Collections.Generic.List<global::protocol.@v2.LianliankanPlayerInfo>();
                        }
                        // The number is remembered so that TryReadFieldHeader consumes consecutive
                        // field-2 headers inside the do loop; each entry is decoded into a new
                        // LianliankanPlayerInfo.
                        int fieldNumber = reader.FieldNumber;

                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::protocol.@v2.LianliankanPlayerInfo item = Read((global::protocol.@v2.LianliankanPlayerInfo) null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));

                        continue;
                }

                if (obj == null)
                {
                    global::protocol.@v2.LianliankanEndGameNotify typedInstance = new global::protocol.@v2.LianliankanEndGameNotify();
                    global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                    obj = typedInstance;
                }
                reader.AppendExtensionData(obj);
            }

            if (obj == null)
            {
                global::protocol.@v2.LianliankanEndGameNotify typedInstance = new global::protocol.@v2.LianliankanEndGameNotify();
                global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                obj = typedInstance;
            }

            return obj;
        }

        /// <summary>
        /// Wraps a single LianliankanqiPlayerExec as nested field 1. When execReqeuest is null, the
        /// message carries only retained unknown fields.
        /// </summary>
        private static void Write(global::protocol.@v2.LianliankanPlayerExecRequest obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::protocol.@v2.LianliankanPlayerExecRequest))
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.@v2.LianliankanPlayerExecRequest), obj.GetType());
            global::protocol.@v2.LianliankanqiPlayerExec execReqeuest = obj.execReqeuest;
            if (execReqeuest != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // The field header must be written before StartSubItem, and the token must be
                // passed back to EndSubItem after the nested Write so the length prefix covers
                // exactly that body.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(execReqeuest, writer);
                Write(execReqeuest, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Field 1 decodes the nested LianliankanqiPlayerExec, and every other field number is kept
        /// as extension data.
        /// </summary>
        private static global::protocol.@v2.LianliankanPlayerExecRequest Read(global::protocol.@v2.LianliankanPlayerExecRequest obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                global::protocol.@v2.LianliankanPlayerExecRequest typedInstance = new global::protocol.@v2.LianliankanPlayerExecRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                                obj = typedInstance;
                            }
                            // The current obj.execReqeuest is passed to the nested Read as the
                            // object to fill. The returned object is stored only when it is not
                            // null, so an existing value is not cleared.
                            global::protocol.@v2.LianliankanqiPlayerExec execReqeuest = obj.execReqeuest;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::protocol.@v2.LianliankanqiPlayerExec lianliankanqiPlayerExec = Read(execReqeuest, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            global::protocol.@v2.LianliankanqiPlayerExec lianliankanqiPlayerExec2 = lianliankanqiPlayerExec;
                            if (lianliankanqiPlayerExec2 != null)
                                obj.execReqeuest = lianliankanqiPlayerExec2;
                            continue;
                        }
                }

                if (obj == null)
                {
                    global::protocol.@v2.LianliankanPlayerExecRequest typedInstance = new global::protocol.@v2.LianliankanPlayerExecRequest();
                    global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                    obj = typedInstance;
                }
                reader.AppendExtensionData(obj);
            }

            if (obj == null)
            {
                global::protocol.@v2.LianliankanPlayerExecRequest typedInstance = new global::protocol.@v2.LianliankanPlayerExecRequest();
                global::ProtoBuf.ProtoReader.NoteObject(typedInstance, reader);
                obj = typedInstance;
            }

            return obj;
        }

    }

}
