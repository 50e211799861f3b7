/*
 * Encodes and decodes a group of protocol v2 message types on the protobuf wire format, one static
 * Write and Read pair per type, inside a TypeModel subclass. Each Write rejects subclasses, emits
 * its fields in ascending field-number order, recurses into this class's own Write for nested
 * messages between StartSubItem and EndSubItem, and finishes by appending preserved unknown
 * fields. Each Read loops over field headers until the end of the current message, creates its
 * target lazily on the first field, routes unrecognised field numbers into extension data, and
 * never returns null. Nested and repeated messages call the matching overloads in this same class,
 * chosen by parameter type.
 */
namespace protocol.v2
{
using System;
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System.Collections.Generic;
    
    public sealed partial class ProtocolV2Serializer : TypeModel
    {
        
        /// <summary>
        /// Serializes an UpdateRoleAnswer whose only known content is the nested player info at
        /// field 1; it writes field headers and values only, and any length prefix for this message
        /// itself comes from the caller's own StartSubItem.
        /// </summary>
        private static void Write(global::protocol.v2.UpdateRoleAnswer obj, ProtoBuf.ProtoWriter writer)
        {
            // The exact-type comparison rejects a subclass instance with an exception instead of
            // writing it with only the base fields; a plain UpdateRoleAnswer passes straight
            // through.
            if (obj.GetType() != typeof(global::protocol.v2.UpdateRoleAnswer))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.UpdateRoleAnswer), obj.GetType());
            }
            // Field 1 is left out entirely when info is null, so a receiver sees no field 1 and
            // its own info is not assigned.
            global::protocol.v2.SynopsisPlayerInfo info = obj.info;
            if (info != null)
            {
                // WireType.String marks a length-delimited value; for field 1 the header byte is
                // (1 << 3) | 2 = 0x0A, followed by the byte length of the nested message and then
                // its bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested write so the library can supply
                // the length prefix once the nested size is known; the token must go back to the
                // matching EndSubItem and the brackets must stay balanced.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(info, writer);
                // Overload resolution selects the SynopsisPlayerInfo Write in this class, which
                // writes that message's own fields inside the bracket.
                global::protocol.v2.ProtocolV2Serializer.Write(info, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Unknown fields captured when this object was read are written back after the known
            // ones, so a read-then-write round trip keeps field numbers this code does not decode.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Fills obj when a caller passes an existing instance, or builds a new one when obj is
        /// null; callers must use the returned reference, since it differs from the argument
        /// whenever null was passed.
        /// </summary>
        private static global::protocol.v2.UpdateRoleAnswer Read(global::protocol.v2.UpdateRoleAnswer obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            // ReadFieldHeader yields the next field number, and a result of zero or less ends the
            // loop at the end of the current message or sub-item; fields may arrive in any order
            // or more than once.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                            // The instance is created only when the first field arrives, and
                            // NoteObject registers it with the reader straight after construction,
                            // before any of its fields or children are read.
                            if (obj == null)
                            {
                                global::protocol.v2.UpdateRoleAnswer created = new global::protocol.v2.UpdateRoleAnswer();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // The currently held info is handed to the nested Read instead of
                            // null, so that Read can fill the existing instance rather than being
                            // forced to start from nothing.
                            global::protocol.v2.SynopsisPlayerInfo current = obj.info;
                            // StartSubItem consumes the length prefix and limits the nested Read
                            // to that many bytes; EndSubItem then closes the nested message and
                            // restores the outer limit.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::protocol.v2.SynopsisPlayerInfo readInfo = global::protocol.v2.ProtocolV2Serializer.Read(current, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            global::protocol.v2.SynopsisPlayerInfo info = readInfo;
                            // The guard keeps a null result from overwriting an info already
                            // present on obj.
                            if (info != null)
                            {
                                obj.info = info;
                            }
                            break;
                    }
                    // Any field number other than 1 is not decoded here; AppendExtensionData
                    // stores its raw bytes on obj so Write can emit them again.
                    default:
                    {
                            if (obj == null)
                            {
                                global::protocol.v2.UpdateRoleAnswer created = new global::protocol.v2.UpdateRoleAnswer();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            reader.AppendExtensionData(obj);
                            break;
                    }
                }
            }
            // A zero-length message yields no headers at all, so this final check still returns a
            // fresh, registered instance rather than null.
            if (obj == null)
            {
                global::protocol.v2.UpdateRoleAnswer created = new global::protocol.v2.UpdateRoleAnswer();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes an UpdateRoleRequest with the same single-field layout as UpdateRoleAnswer: the
        /// nested player info at field 1 when present, then preserved unknown fields.
        /// </summary>
        private static void Write(global::protocol.v2.UpdateRoleRequest obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::protocol.v2.UpdateRoleRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.UpdateRoleRequest), obj.GetType());
            }
            global::protocol.v2.SynopsisPlayerInfo info = obj.info;
            // With a null info and no extension data, this message encodes to zero bytes.
            if (info != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(info, writer);
                global::protocol.v2.ProtocolV2Serializer.Write(info, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads an UpdateRoleRequest, filling obj when given; field 1 is the nested player info
        /// and every other field number is kept as extension data.
        /// </summary>
        private static global::protocol.v2.UpdateRoleRequest Read(global::protocol.v2.UpdateRoleRequest obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                            if (obj == null)
                            {
                                global::protocol.v2.UpdateRoleRequest created = new global::protocol.v2.UpdateRoleRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // As in the answer type, the held info is passed down so a second
                            // field 1 in the same stream reaches the same nested Read with the
                            // earlier instance.
                            global::protocol.v2.SynopsisPlayerInfo current = obj.info;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::protocol.v2.SynopsisPlayerInfo readInfo = global::protocol.v2.ProtocolV2Serializer.Read(current, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            global::protocol.v2.SynopsisPlayerInfo info = readInfo;
                            // A null result leaves any existing info unchanged.
                            if (info != null)
                            {
                                obj.info = info;
                            }
                            break;
                    }
                    default:
                    {
                            if (obj == null)
                            {
                                global::protocol.v2.UpdateRoleRequest created = new global::protocol.v2.UpdateRoleRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            reader.AppendExtensionData(obj);
                            break;
                    }
                }
            }
            // Guarantees a non-null, registered result even for an empty payload.
            if (obj == null)
            {
                global::protocol.v2.UpdateRoleRequest created = new global::protocol.v2.UpdateRoleRequest();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes an UploadLocalInfoRequest: the nested LocalInfo at field 1 when present, then the
        /// timestamp at field 2 on every call.
        /// </summary>
        private static void Write(global::protocol.v2.UploadLocalInfoRequest obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::protocol.v2.UploadLocalInfoRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.UploadLocalInfoRequest), obj.GetType());
            }
            // LocalInfo is optional on the wire; when null, nothing at all is written for field 1.
            global::protocol.v2.LocalInfo localInfo = obj.localInfo;
            if (localInfo != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(localInfo, writer);
                global::protocol.v2.ProtocolV2Serializer.Write(localInfo, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // The timestamp is written even when zero, so a zero value still appears on the wire
            // as header 0x10 followed by 0x00.
            int timestamp = obj.timestamp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            // WriteInt32 uses plain varint encoding: small positive values take one to five bytes,
            // while a negative value is sign-extended and takes ten.
            global::ProtoBuf.ProtoWriter.WriteInt32(timestamp, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads an UploadLocalInfoRequest; field 1 goes through the LocalInfo Read with the
        /// current localInfo, and field 2 overwrites timestamp with the last value seen.
        /// </summary>
        private static global::protocol.v2.UploadLocalInfoRequest Read(global::protocol.v2.UploadLocalInfoRequest obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                            if (obj == null)
                            {
                                global::protocol.v2.UploadLocalInfoRequest created = new global::protocol.v2.UploadLocalInfoRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // The current localInfo is passed down instead of null, so the nested
                            // Read can fill an existing instance.
                            global::protocol.v2.LocalInfo current = obj.localInfo;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::protocol.v2.LocalInfo readInfo = global::protocol.v2.ProtocolV2Serializer.Read(current, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            global::protocol.v2.LocalInfo localInfo = readInfo;
                            // A null result from the nested Read leaves the existing localInfo in
                            // place.
                            if (localInfo != null)
                            {
                                obj.localInfo = localInfo;
                            }
                            break;
                    }
                    case 2:
                    {
                            if (obj == null)
                            {
                                global::protocol.v2.UploadLocalInfoRequest created = new global::protocol.v2.UploadLocalInfoRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // ReadInt32 decodes the varint written by WriteInt32; a later field 2
                            // in the same message replaces this value.
                            int timestamp = reader.ReadInt32();
                            obj.timestamp = timestamp;
                            break;
                    }
                    // Field numbers other than 1 and 2 are stored as extension data for later
                    // re-emission.
                    default:
                    {
                            if (obj == null)
                            {
                                global::protocol.v2.UploadLocalInfoRequest created = new global::protocol.v2.UploadLocalInfoRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            reader.AppendExtensionData(obj);
                            break;
                    }
                }
            }
            // Returns a fresh instance when the payload carried no fields.
            if (obj == null)
            {
                global::protocol.v2.UploadLocalInfoRequest created = new global::protocol.v2.UploadLocalInfoRequest();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes a UsePackageItemAnswer with mixed presence rules: id and state always, itemId
        /// only when non-zero, and extInfo only when it is neither null nor empty.
        /// </summary>
        private static void Write(global::protocol.v2.UsePackageItemAnswer obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::protocol.v2.UsePackageItemAnswer))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.UsePackageItemAnswer), obj.GetType());
            }
            // Field 1 is emitted unconditionally, so an id of 0 still costs two bytes: header 0x08
            // and value 0x00.
            int id = obj.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
            int state = obj.state;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(state, writer);
            int itemId = obj.itemId;
            // A zero itemId is left off the wire, and a reader then never sees field 3. Example:
            // id 7, state 1, itemId 0, extInfo null and no extension data encode as 08 07 10 01
            // and nothing more.
            if (itemId != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(itemId, writer);
            }
            string extInfo = obj.extInfo;
            // Null and empty strings are both treated as absent, so on the wire an empty extInfo
            // looks the same as one that was never set.
            if (extInfo != null)
            {
                if (extInfo != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    // WriteString emits the UTF-8 byte length followed by the bytes; as a
                    // length-delimited field 4, it is preceded by header byte 0x22.
                    global::ProtoBuf.ProtoWriter.WriteString(extInfo, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads a UsePackageItemAnswer, assigning fields 1 to 3 as ints and field 4 as a string;
        /// any field that does not appear leaves the matching member of obj as it was.
        /// </summary>
        private static global::protocol.v2.UsePackageItemAnswer Read(global::protocol.v2.UsePackageItemAnswer obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                            if (obj == null)
                            {
                                global::protocol.v2.UsePackageItemAnswer created = new global::protocol.v2.UsePackageItemAnswer();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // Each int case simply overwrites its member, so when a header
                            // repeats, the last value wins.
                            int value = reader.ReadInt32();
                            obj.id = value;
                            break;
                    }
                    case 2:
                    {
                            if (obj == null)
                            {
                                global::protocol.v2.UsePackageItemAnswer created = new global::protocol.v2.UsePackageItemAnswer();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // Field 2 lands in state.
                            int value = reader.ReadInt32();
                            obj.state = value;
                            break;
                    }
                    case 3:
                    {
                            if (obj == null)
                            {
                                global::protocol.v2.UsePackageItemAnswer created = new global::protocol.v2.UsePackageItemAnswer();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            int value = reader.ReadInt32();
                            // Field 3 lands in itemId; because the writer skips zero, a missing
                            // field 3 is the usual sign of a zero itemId on the sending side.
                            obj.itemId = value;
                            break;
                    }
                    case 4:
                    {
                            if (obj == null)
                            {
                                global::protocol.v2.UsePackageItemAnswer created = new global::protocol.v2.UsePackageItemAnswer();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // The assignment happens only when ReadString returns a non-null
                            // string, so extInfo is never cleared to null here.
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                obj.extInfo = text;
                            }
                            break;
                    }
                    // Any other field number is kept raw on obj as extension data.
                    default:
                    {
                            if (obj == null)
                            {
                                global::protocol.v2.UsePackageItemAnswer created = new global::protocol.v2.UsePackageItemAnswer();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            reader.AppendExtensionData(obj);
                            break;
                    }
                }
            }
            // An empty payload still yields a fresh, registered instance.
            if (obj == null)
            {
                global::protocol.v2.UsePackageItemAnswer created = new global::protocol.v2.UsePackageItemAnswer();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes a UsePackageItemRequest: id at field 1 and num at field 2 always, and extInfo at
        /// field 3 only when it has at least one character; in the answer type, extInfo sits at
        /// field 4 instead.
        /// </summary>
        private static void Write(global::protocol.v2.UsePackageItemRequest obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::protocol.v2.UsePackageItemRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.UsePackageItemRequest), obj.GetType());
            }
            int id = obj.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
            // num goes out as field 2 even when zero; for example, id 3, num 0, no extInfo and no
            // extension data encode as 08 03 10 00.
            int count = obj.num;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(count, writer);
            string extInfo = obj.extInfo;
            // Null and empty extInfo are both skipped; when present, the length-delimited field 3
            // uses header byte 0x1A.
            if (extInfo != null)
            {
                if (extInfo != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(extInfo, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads a UsePackageItemRequest, mapping field 1 to id, 2 to num and 3 to extInfo, and
        /// keeping any other field number as extension data.
        /// </summary>
        private static global::protocol.v2.UsePackageItemRequest Read(global::protocol.v2.UsePackageItemRequest obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                            if (obj == null)
                            {
                                global::protocol.v2.UsePackageItemRequest created = new global::protocol.v2.UsePackageItemRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            int value = reader.ReadInt32();
                            obj.id = value;
                            break;
                    }
                    case 2:
                    {
                            if (obj == null)
                            {
                                global::protocol.v2.UsePackageItemRequest created = new global::protocol.v2.UsePackageItemRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // A repeated field 2 replaces the earlier num.
                            int value = reader.ReadInt32();
                            obj.num = value;
                            break;
                    }
                    case 3:
                    {
                            if (obj == null)
                            {
                                global::protocol.v2.UsePackageItemRequest created = new global::protocol.v2.UsePackageItemRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // extInfo is assigned only when a non-null string comes back from the
                            // reader.
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                obj.extInfo = text;
                            }
                            break;
                    }
                    // Unrecognised field numbers are preserved rather than dropped.
                    default:
                    {
                            if (obj == null)
                            {
                                global::protocol.v2.UsePackageItemRequest created = new global::protocol.v2.UsePackageItemRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            reader.AppendExtensionData(obj);
                            break;
                    }
                }
            }
            // Fallback for a payload with no fields.
            if (obj == null)
            {
                global::protocol.v2.UsePackageItemRequest created = new global::protocol.v2.UsePackageItemRequest();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes UserGameData: job at field 1 on every call, and the objs string at field 2 only
        /// when non-empty.
        /// </summary>
        private static void Write(global::protocol.v2.UserGameData obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::protocol.v2.UserGameData))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.UserGameData), obj.GetType());
            }
            // job is written even when zero, as 0x08 0x00.
            int job = obj.job;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(job, writer);
            // objs is skipped when null or empty, so reading such output leaves the reader's objs
            // unassigned rather than setting it to an empty string.
            string objs = obj.objs;
            if (objs != null)
            {
                if (objs != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(objs, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads UserGameData; field 1 overwrites job, field 2 sets objs, and other numbers go to
        /// extension data.
        /// </summary>
        private static global::protocol.v2.UserGameData Read(global::protocol.v2.UserGameData obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                            if (obj == null)
                            {
                                global::protocol.v2.UserGameData created = new global::protocol.v2.UserGameData();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // The last field 1 seen determines job.
                            int value = reader.ReadInt32();
                            obj.job = value;
                            break;
                    }
                    case 2:
                    {
                            if (obj == null)
                            {
                                global::protocol.v2.UserGameData created = new global::protocol.v2.UserGameData();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // Only a non-null string is assigned to objs.
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                obj.objs = text;
                            }
                            break;
                    }
                    // Unknown fields are carried on obj for re-emission.
                    default:
                    {
                            if (obj == null)
                            {
                                global::protocol.v2.UserGameData created = new global::protocol.v2.UserGameData();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            reader.AppendExtensionData(obj);
                            break;
                    }
                }
            }
            // Returns a fresh instance when no field was present.
            if (obj == null)
            {
                global::protocol.v2.UserGameData created = new global::protocol.v2.UserGameData();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes a VoteNotify whose vote entries are all emitted under field 4, one
        /// length-delimited IntIntME message per entry, with no count and no packing.
        /// </summary>
        private static void Write(global::protocol.v2.VoteNotify obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::protocol.v2.VoteNotify))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.VoteNotify), obj.GetType());
            }
            System.Collections.Generic.List<global::protocol.v2.IntIntME> voteList = obj.voteList;
            // A null list writes nothing, and an empty list also writes nothing, so the two look
            // the same on the wire.
            if (voteList != null)
            {
                System.Collections.Generic.List<global::protocol.v2.IntIntME> items = voteList;
                // Entries are written in list order; three entries produce three field-4 headers
                // (0x22 each), each followed by that entry's length and bytes.
                for (int i = 0; i < items.Count; i++)
                {
                    global::protocol.v2.IntIntME item = items[i];
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    global::protocol.v2.ProtocolV2Serializer.Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads a VoteNotify; field 4 is the only number decoded, and every other number,
        /// including 1 to 3, goes to extension data.
        /// </summary>
        private static global::protocol.v2.VoteNotify Read(global::protocol.v2.VoteNotify obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    // The case is entered once per run of field-4 entries, with the first entry's
                    // header already consumed by the outer loop.
                    case 4:
                        if (obj == null)
                        {
                            global::protocol.v2.VoteNotify created = new global::protocol.v2.VoteNotify();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // The list member is fetched, and a new list is created when none is
                        // present, so the loop below always has a non-null target to add to.
                        System.Collections.Generic.List<global::protocol.v2.IntIntME> voteList = obj.voteList;
                        if (voteList == null)
                        {
                            voteList = new System.Collections.Generic.List<global::protocol.v2.IntIntME>();
                        }
                        // FieldNumber holds the number of the header just read, 4 here, and is
                        // kept so the loop can recognise further entries of the same field.
                        int tag = reader.FieldNumber;
                        // The do/while drains consecutive field-4 entries in one pass:
                        // TryReadFieldHeader consumes the next header only when it carries the
                        // same number, and otherwise leaves it for the outer loop. Example:
                        // headers 4, 4, 7 give two entries here, then field 7 reaches the default
                        // branch.
                        do
                        {
                            System.Collections.Generic.List<global::protocol.v2.IntIntME> target = voteList;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null asks the IntIntME Read for a new instance per entry
                            // rather than handing it an earlier entry to fill.
                            global::protocol.v2.IntIntME item = global::protocol.v2.ProtocolV2Serializer.Read(((global::protocol.v2.IntIntME)(null)), reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // Elements are added in wire order, which matches the order in which
                            // Write emitted them.
                            target.Add(item);
                        }
                        while (reader.TryReadFieldHeader(tag));
                        break;
                    // Every field number other than 4 is kept as extension data.
                    default:
                        if (obj == null)
                        {
                            global::protocol.v2.VoteNotify created = new global::protocol.v2.VoteNotify();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // Returns a fresh instance when the payload held no fields.
            if (obj == null)
            {
                global::protocol.v2.VoteNotify created = new global::protocol.v2.VoteNotify();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes a VsApplyYueNotify: token at field 1 when non-null, apply at field 2 always, then
        /// each player as a repeated nested field 3.
        /// </summary>
        private static void Write(global::protocol.v2.VsApplyYueNotify obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::protocol.v2.VsApplyYueNotify))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.VsApplyYueNotify), obj.GetType());
            }
            string matchToken = obj.token;
            // token is tested only for null, not for emptiness, so an empty token is still written
            // as header 0x0A with length byte 0x00.
            if (matchToken != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(matchToken, writer);
            }
            // Booleans go out as a one-byte varint, 0 or 1, so apply false still costs two bytes:
            // 0x10 0x00.
            bool apply = obj.apply;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(apply, writer);
            // Players go out as one field-3 entry per element in list order; a null or empty list
            // writes none.
            System.Collections.Generic.List<global::protocol.v2.SynopsisPlayerInfo> players = obj.players;
            if (players != null)
            {
                System.Collections.Generic.List<global::protocol.v2.SynopsisPlayerInfo> items = players;
                for (int i = 0; i < items.Count; i++)
                {
                    global::protocol.v2.SynopsisPlayerInfo item = items[i];
                    // Each player gets its own length-delimited header byte 0x1A and its own
                    // length prefix from the sub-item bracket.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    global::protocol.v2.ProtocolV2Serializer.Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads a VsApplyYueNotify: field 1 to token, field 2 to apply, runs of field 3 as nested
        /// SynopsisPlayerInfo entries, and anything else as extension data.
        /// </summary>
        private static global::protocol.v2.VsApplyYueNotify Read(global::protocol.v2.VsApplyYueNotify obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                            if (obj == null)
                            {
                                global::protocol.v2.VsApplyYueNotify created = new global::protocol.v2.VsApplyYueNotify();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // Only a non-null string is assigned to token.
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                obj.token = text;
                            }
                            break;
                    }
                    case 2:
                    {
                            if (obj == null)
                            {
                                global::protocol.v2.VsApplyYueNotify created = new global::protocol.v2.VsApplyYueNotify();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // ReadBoolean decodes the varint; a repeated field 2 replaces the
                            // earlier value.
                            bool apply = reader.ReadBoolean();
                            obj.apply = apply;
                            break;
                    }
                    case 3:
                        if (obj == null)
                        {
                            global::protocol.v2.VsApplyYueNotify created = new global::protocol.v2.VsApplyYueNotify();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // A new list is created when players is null, so the loop always has a
                        // target to add to.
                        System.Collections.Generic.List<global::protocol.v2.SynopsisPlayerInfo> players = obj.players;
                        if (players == null)
                        {
                            players = new System.Collections.Generic.List<global::protocol.v2.SynopsisPlayerInfo>();
                        }
                        // As with the vote entries, the field number is kept so that consecutive
                        // field-3 headers are consumed by the inner loop instead of returning to
                        // the outer switch.
                        int tag = reader.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<global::protocol.v2.SynopsisPlayerInfo> target = players;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null gives each player entry a new instance from the nested
                            // Read.
                            global::protocol.v2.SynopsisPlayerInfo item = global::protocol.v2.ProtocolV2Serializer.Read(((global::protocol.v2.SynopsisPlayerInfo)(null)), reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            target.Add(item);
                        }
                        while (reader.TryReadFieldHeader(tag));
                        break;
                    // Numbers other than 1, 2 and 3 are stored as extension data.
                    default:
                        if (obj == null)
                        {
                            global::protocol.v2.VsApplyYueNotify created = new global::protocol.v2.VsApplyYueNotify();
                            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // A payload with no fields still returns a fresh, registered instance.
            if (obj == null)
            {
                global::protocol.v2.VsApplyYueNotify created = new global::protocol.v2.VsApplyYueNotify();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes a VsApplyYueRequest with the same first two fields as VsApplyYueNotify but no
        /// player list. Example: token "ab" and apply true encode as 0A 02 61 62 10 01.
        /// </summary>
        private static void Write(global::protocol.v2.VsApplyYueRequest obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::protocol.v2.VsApplyYueRequest))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.VsApplyYueRequest), obj.GetType());
            }
            // As in the notify type, only null suppresses field 1, so an empty token is sent.
            string matchToken = obj.token;
            if (matchToken != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(matchToken, writer);
            }
            // apply is written on every call, including when false.
            bool apply = obj.apply;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(apply, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads a VsApplyYueRequest; field 1 sets token, field 2 sets apply, and field 3 or any
        /// other number is kept as extension data.
        /// </summary>
        private static global::protocol.v2.VsApplyYueRequest Read(global::protocol.v2.VsApplyYueRequest obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                            if (obj == null)
                            {
                                global::protocol.v2.VsApplyYueRequest created = new global::protocol.v2.VsApplyYueRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // The token assignment is skipped when the reader returns null.
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                obj.token = text;
                            }
                            break;
                    }
                    case 2:
                    {
                            if (obj == null)
                            {
                                global::protocol.v2.VsApplyYueRequest created = new global::protocol.v2.VsApplyYueRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            bool apply = reader.ReadBoolean();
                            obj.apply = apply;
                            break;
                    }
                    // Unrecognised fields are preserved on obj.
                    default:
                    {
                            if (obj == null)
                            {
                                global::protocol.v2.VsApplyYueRequest created = new global::protocol.v2.VsApplyYueRequest();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            reader.AppendExtensionData(obj);
                            break;
                    }
                }
            }
            // Fallback for an empty payload.
            if (obj == null)
            {
                global::protocol.v2.VsApplyYueRequest created = new global::protocol.v2.VsApplyYueRequest();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes a VsBeginNotify: token at field 1 when non-null, then the game type at field 2 on
        /// every call.
        /// </summary>
        private static void Write(global::protocol.v2.VsBeginNotify obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::protocol.v2.VsBeginNotify))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.VsBeginNotify), obj.GetType());
            }
            // An empty token is still written, while a null one omits field 1.
            string matchToken = obj.token;
            if (matchToken != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(matchToken, writer);
            }
            global::protocol.v2.VsGameType gameType = obj.type;
            // The field-2 header is written before the switch, so an unmapped enum value throws
            // after that header has already gone out.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            // Each enum member is translated explicitly to its wire number, 1 for GT1VS1 through 5
            // for GTCustomPK, so the wire value does not depend on the enum's underlying numbers.
            // Example: GTCoin writes header 0x10 then 0x03.
            switch (gameType)
            {
                case global::protocol.v2.VsGameType.GT1VS1:
                {
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                }
                case global::protocol.v2.VsGameType.GT3VS3:
                {
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                }
                case global::protocol.v2.VsGameType.GTCoin:
                {
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                }
                case global::protocol.v2.VsGameType.GTMoray:
                {
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                }
                case global::protocol.v2.VsGameType.GTCustomPK:
                {
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        break;
                }
                default:
                {
                        // Any value outside the five listed members throws, including an integer
                        // cast to VsGameType that is not one of them.
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, gameType);
                        break;
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads a VsBeginNotify; field 1 sets token, field 2 is translated back into VsGameType,
        /// and other numbers go to extension data.
        /// </summary>
        private static global::protocol.v2.VsBeginNotify Read(global::protocol.v2.VsBeginNotify obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                            if (obj == null)
                            {
                                global::protocol.v2.VsBeginNotify created = new global::protocol.v2.VsBeginNotify();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            // Only a non-null string is assigned to token.
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                obj.token = text;
                            }
                            break;
                    }
                    case 2:
                    {
                            if (obj == null)
                            {
                                global::protocol.v2.VsBeginNotify created = new global::protocol.v2.VsBeginNotify();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            global::protocol.v2.VsGameType readType;
                            // The raw varint is mapped back through the same table the writer
                            // uses: 1 to GT1VS1, 2 to GT3VS3, 3 to GTCoin, 4 to GTMoray and 5 to
                            // GTCustomPK.
                            int rawValue = reader.ReadInt32();
                            switch (rawValue)
                            {
                                case 1:
                                {
                                        readType = global::protocol.v2.VsGameType.GT1VS1;
                                        break;
                                }
                                case 2:
                                {
                                        readType = global::protocol.v2.VsGameType.GT3VS3;
                                        break;
                                }
                                case 3:
                                {
                                        readType = global::protocol.v2.VsGameType.GTCoin;
                                        break;
                                }
                                case 4:
                                {
                                        readType = global::protocol.v2.VsGameType.GTMoray;
                                        break;
                                }
                                case 5:
                                {
                                        readType = global::protocol.v2.VsGameType.GTCustomPK;
                                        break;
                                }
                                default:
                                {
                                        // Values such as 0 or 6 throw here; the default assignment
                                        // that follows only satisfies C#'s definite-assignment
                                        // rule for readType.
                                        reader.ThrowEnumException(typeof(global::protocol.v2.VsGameType), rawValue);
                                        readType = default(global::protocol.v2.VsGameType);
                                        break;
                                }
                            }
                            // The translated value overwrites type, so when field 2 repeats, the
                            // last valid value wins.
                            global::protocol.v2.VsGameType gameType = readType;
                            obj.type = gameType;
                            break;
                    }
                    // Other field numbers are retained as extension data.
                    default:
                    {
                            if (obj == null)
                            {
                                global::protocol.v2.VsBeginNotify created = new global::protocol.v2.VsBeginNotify();
                                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                                obj = created;
                            }
                            reader.AppendExtensionData(obj);
                            break;
                    }
                }
            }
            // Returns a fresh instance when no field was present.
            if (obj == null)
            {
                global::protocol.v2.VsBeginNotify created = new global::protocol.v2.VsBeginNotify();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes a VsBeiYueNotify: game type at field 1 always, the sender at field 2 when
        /// non-null, token at field 3 when non-null, and createTime at field 4 always.
        /// </summary>
        private static void Write(global::protocol.v2.VsBeiYueNotify obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(global::protocol.v2.VsBeiYueNotify))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.VsBeiYueNotify), obj.GetType());
            }
            global::protocol.v2.VsGameType gameType = obj.type;
            // The game type sits at field 1 here, at header 0x08, though its wire numbers follow
            // the same 1 to 5 table as VsBeginNotify.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // Example: GT3VS3 encodes as 0x08 0x02; an unmapped value throws after the header is
            // written.
            switch (gameType)
            {
                case global::protocol.v2.VsGameType.GT1VS1:
                {
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                }
                case global::protocol.v2.VsGameType.GT3VS3:
                {
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                }
                case global::protocol.v2.VsGameType.GTCoin:
                {
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                }
                case global::protocol.v2.VsGameType.GTMoray:
                {
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                }
                case global::protocol.v2.VsGameType.GTCustomPK:
                {
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        break;
                }
                default:
                {
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, gameType);
                        break;
                }
            }
            // The sender is a nested SynopsisPlayerInfo, written under header 0x12 inside a
            // sub-item bracket only when non-null.
            global::protocol.v2.SynopsisPlayerInfo sender = obj.sender;
            if (sender != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(sender, writer);
                global::protocol.v2.ProtocolV2Serializer.Write(sender, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // token uses field 3 here, header 0x1A, and as elsewhere only null suppresses it, so
            // an empty token is sent.
            string matchToken = obj.token;
            if (matchToken != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(matchToken, writer);
            }
            // createTime is written as a 64-bit varint even when zero; a value of 1000 encodes as
            // 0x20 0xE8 0x07.
            long createTime = obj.createTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(createTime, writer);
            // Preserved unknown fields are appended last, after all four known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
