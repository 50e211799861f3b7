/*
 * Converts seven request, notify and data message types, plus the standalone RegisterError enum,
 * to and from the protobuf wire format using protobuf-net's ProtoWriter and ProtoReader. Each
 * Write method first rejects subclasses, then writes known fields in ascending field-number order,
 * and finishes by re-emitting any unknown fields kept on the instance. Each Read method loops over
 * field headers until the reader reports the end of the current message. It creates the target
 * object only when the caller passed null. Nested messages are framed with StartSubItem/EndSubItem
 * and dispatched to the matching Read or Write overload, so calls recurse through the other
 * partial parts of this serializer.
 */
using System;
using ProtoBuf;

namespace protocol.v2
{
    public sealed partial class ProtocolV2Serializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes a PlayerTaskRewardRequest, filling the given instance or a new one when null.
        /// Field 1 sets id; every other field number is kept as extension data rather than dropped.
        /// </summary>
        private static PlayerTaskRewardRequest Read(PlayerTaskRewardRequest instance, ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns zero at the end of the message or sub-item, which ends the
            // loop. If field 1 appears twice, the later value overwrites the earlier one.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The object is created lazily, inside the first field case that needs it,
                        // and NoteObject registers it with the reader right after construction.
                        // Each case repeats this guard because any field may be the first one
                        // seen.
                        if(instance == null) { instance = new PlayerTaskRewardRequest(); ProtoReader.NoteObject(instance, source); }
                        int value1 = source.ReadInt32();
                        instance.id = value1;
                        break;
                    default:
                        if(instance == null) { instance = new PlayerTaskRewardRequest(); ProtoReader.NoteObject(instance, source); }
                        // Unrecognised fields are stored on the instance so a later Write can send
                        // them back out unchanged.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // An empty payload reaches here with no fields read, so a null argument still yields a
            // default-constructed object and never a null result.
            if(instance == null) { instance = new PlayerTaskRewardRequest(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Encodes ProcessData as fields 1 to 7. Fields 1–4 are always written, field 5 only when
        /// non-empty, field 6 only when non-zero and field 7 only when present.
        /// </summary>
        private static void Write(ProcessData instance, ProtoWriter sink)
        {
            Type param = instance.GetType();
            // Only the exact ProcessData type is accepted; a derived instance is rejected through
            // ThrowUnexpectedSubtype before any bytes are written.
            if(param != typeof(ProcessData))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProcessData), instance.GetType());
            }
            int value1 = instance.operProcess;
            // The header packs field number and wire type: field 1 as Variant is (1<<3)|0 = 0x08.
            // The value is then a varint, so operProcess 300 becomes 0xAC 0x02. Under protobuf's
            // int32 rules a negative value takes ten bytes.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, sink);
            ProtoWriter.WriteInt32(value1, sink);
            int value2 = instance.countdown;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, sink);
            ProtoWriter.WriteInt32(value2, sink);
            int value3 = instance.day;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, sink);
            ProtoWriter.WriteInt32(value3, sink);
            int value4 = instance.dayornight;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, sink);
            ProtoWriter.WriteInt32(value4, sink);
            string value5 = instance.objs;
            // Both null and "" leave field 5 out of the stream. The reader therefore sees no field
            // 5 and leaves objs at whatever the constructor set.
            if(value5 != null)
            {
                if(value5 != "")
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, sink);
                    ProtoWriter.WriteString(value5, sink);
                }
            }
            int value6 = instance.drug;
            // A zero drug value is skipped. On reading, objs and drug keep their constructed
            // values when absent, so zero and "absent" look the same on the wire.
            if(value6 != default(int))
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, sink);
                ProtoWriter.WriteInt32(value6, sink);
            }
            SkillTriggerData value7 = instance.data;
            if(value7 != null)
            {
                // Field 7 uses the length-delimited wire type, header (7<<3)|2 = 0x3A, because the
                // nested message is written as a sub-item.
                ProtoWriter.WriteFieldHeader(7, WireType.String, sink);
                // StartSubItem and EndSubItem bracket the nested Write so the writer can record
                // the nested message's length. The token must be passed back to EndSubItem after
                // the inner Write completes.
                SubItemToken token = ProtoWriter.StartSubItem(value7, sink);
                Write(value7, sink);
                ProtoWriter.EndSubItem(token, sink);
            }
            // Extension fields captured during an earlier Read are written after all known fields.
            ProtoWriter.AppendExtensionData(instance, sink);
        }
        /// <summary>
        /// Decodes ProcessData field by field into the supplied instance or a lazily created one.
        /// Unknown field numbers go to extension data.
        /// </summary>
        private static ProcessData Read(ProcessData instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(instance == null) { instance = new ProcessData(); ProtoReader.NoteObject(instance, source); }
                        int value1 = source.ReadInt32();
                        instance.operProcess = value1;
                        break;
                    case 2:
                        if(instance == null) { instance = new ProcessData(); ProtoReader.NoteObject(instance, source); }
                        int value2 = source.ReadInt32();
                        instance.countdown = value2;
                        break;
                    case 3:
                        if(instance == null) { instance = new ProcessData(); ProtoReader.NoteObject(instance, source); }
                        int value3 = source.ReadInt32();
                        instance.day = value3;
                        break;
                    case 4:
                        if(instance == null) { instance = new ProcessData(); ProtoReader.NoteObject(instance, source); }
                        int value4 = source.ReadInt32();
                        instance.dayornight = value4;
                        break;
                    case 5:
                        if(instance == null) { instance = new ProcessData(); ProtoReader.NoteObject(instance, source); }
                        string value5 = source.ReadString();
                        // A null string from the reader leaves objs untouched instead of
                        // overwriting it with null.
                        if(value5 != null)
                        {
                            instance.objs = value5;
                        }
                        break;
                    case 6:
                        if(instance == null) { instance = new ProcessData(); ProtoReader.NoteObject(instance, source); }
                        int value6 = source.ReadInt32();
                        instance.drug = value6;
                        break;
                    case 7:
                        if(instance == null) { instance = new ProcessData(); ProtoReader.NoteObject(instance, source); }
                        // The current data value is handed to the SkillTriggerData overload while
                        // the reader is positioned inside the nested message. This lets that
                        // overload work on the existing object rather than always starting from
                        // nothing.
                        SkillTriggerData value7 = instance.data;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        SkillTriggerData value8 = Read(value7, source);
                        ProtoReader.EndSubItem(token, source);
                        SkillTriggerData value9 = value8;
                        // A null result from the nested read keeps the existing data reference.
                        if(value9 != null)
                        {
                            instance.data = value9;
                        }
                        break;
                    default:
                        if(instance == null) { instance = new ProcessData(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance == null) { instance = new ProcessData(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Encodes QuickJoinGameRequest. uid is always written as field 1, and roomType is always
        /// written as field 2 using a fixed name-to-number table.
        /// </summary>
        private static void Write(QuickJoinGameRequest instance, ProtoWriter sink)
        {
            Type param = instance.GetType();
            if(param != typeof(QuickJoinGameRequest))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(QuickJoinGameRequest), instance.GetType());
            }
            int value1 = instance.uid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, sink);
            ProtoWriter.WriteInt32(value1, sink);
            CreateTeamType value2 = instance.roomType;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, sink);
            // The wire number is chosen by enum member name, not by the enum's numeric value:
            // NORMAL_SIX→1, NORMAL_NINE→2, ARENA_TWELVE→3. Changing these numbers breaks
            // compatibility with existing peers.
            switch (value2)
            {
                case CreateTeamType.NORMAL_SIX:
                    ProtoWriter.WriteInt32(1, sink);
                    break;
                case CreateTeamType.NORMAL_NINE:
                    ProtoWriter.WriteInt32(2, sink);
                    break;
                case CreateTeamType.ARENA_TWELVE:
                    ProtoWriter.WriteInt32(3, sink);
                    break;
                default:
                    // Any enum value outside the three named members is reported through
                    // ThrowEnumException. This happens after the field header for field 2 has
                    // already been written.
                    ProtoWriter.ThrowEnumException(sink, value2);
                    break;
            }
            ProtoWriter.AppendExtensionData(instance, sink);
        }
        private static QuickJoinGameRequest Read(QuickJoinGameRequest instance, ProtoReader source)
        {
            // Holds the decoded enum between the mapping switch and the assignment. It starts at
            // default(CreateTeamType), but each mapped case overwrites it before use.
            CreateTeamType value3 = default(CreateTeamType);
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(instance == null) { instance = new QuickJoinGameRequest(); ProtoReader.NoteObject(instance, source); }
                        int value1 = source.ReadInt32();
                        instance.uid = value1;
                        break;
                    case 2:
                        if(instance == null) { instance = new QuickJoinGameRequest(); ProtoReader.NoteObject(instance, source); }
                        int value2 = source.ReadInt32();
                        // This mirrors the Write table. For example, wire value 2 becomes
                        // NORMAL_NINE, and wire value 4 or 0 goes to ThrowEnumException with the
                        // raw number. If field 2 never arrives, roomType is not assigned here at
                        // all.
                        switch (value2)
                        {
                            case 1:
                                value3 = CreateTeamType.NORMAL_SIX;
                                break;
                            case 2:
                                value3 = CreateTeamType.NORMAL_NINE;
                                break;
                            case 3:
                                value3 = CreateTeamType.ARENA_TWELVE;
                                break;
                            default:
                                source.ThrowEnumException(typeof(CreateTeamType), value2);
                                break;
                        }
                        CreateTeamType value4 = value3;
                        instance.roomType = value4;
                        break;
                    default:
                        if(instance == null) { instance = new QuickJoinGameRequest(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance == null) { instance = new QuickJoinGameRequest(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Encodes QuitTmpMsgNotify. Its only known field, quiter, is written as nested message 1
        /// and only when not null.
        /// </summary>
        private static void Write(QuitTmpMsgNotify instance, ProtoWriter sink)
        {
            Type param = instance.GetType();
            if(param != typeof(QuitTmpMsgNotify))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(QuitTmpMsgNotify), instance.GetType());
            }
            SynopsisPlayerInfo value1 = instance.quiter;
            if(value1 != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, sink);
                SubItemToken token = ProtoWriter.StartSubItem(value1, sink);
                Write(value1, sink);
                ProtoWriter.EndSubItem(token, sink);
            }
            ProtoWriter.AppendExtensionData(instance, sink);
        }
        private static QuitTmpMsgNotify Read(QuitTmpMsgNotify instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(instance == null) { instance = new QuitTmpMsgNotify(); ProtoReader.NoteObject(instance, source); }
                        // Passes the existing quiter to the SynopsisPlayerInfo Read overload
                        // inside a sub-item frame. The returned object replaces the field only
                        // when non-null.
                        SynopsisPlayerInfo value1 = instance.quiter;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        SynopsisPlayerInfo value2 = Read(value1, source);
                        ProtoReader.EndSubItem(token, source);
                        SynopsisPlayerInfo value3 = value2;
                        if(value3 != null)
                        {
                            instance.quiter = value3;
                        }
                        break;
                    default:
                        if(instance == null) { instance = new QuitTmpMsgNotify(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance == null) { instance = new QuitTmpMsgNotify(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Encodes QuitTmpMsgRequest as a single always-present varint, targetPid in field 1,
        /// followed by any extension data.
        /// </summary>
        private static void Write(QuitTmpMsgRequest instance, ProtoWriter sink)
        {
            Type param = instance.GetType();
            if(param != typeof(QuitTmpMsgRequest))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(QuitTmpMsgRequest), instance.GetType());
            }
            int value1 = instance.targetPid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, sink);
            ProtoWriter.WriteInt32(value1, sink);
            ProtoWriter.AppendExtensionData(instance, sink);
        }
        /// <summary>
        /// Decodes QuitTmpMsgRequest. Field 1 sets targetPid; anything else is preserved as
        /// extension data.
        /// </summary>
        private static QuitTmpMsgRequest Read(QuitTmpMsgRequest instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(instance == null) { instance = new QuitTmpMsgRequest(); ProtoReader.NoteObject(instance, source); }
                        int value1 = source.ReadInt32();
                        instance.targetPid = value1;
                        break;
                    default:
                        if(instance == null) { instance = new QuitTmpMsgRequest(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance == null) { instance = new QuitTmpMsgRequest(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Encodes RankItem as fields 1 to 7, each with its own omission rule. rankNo, rankValue
        /// and lastRankNo are skipped when zero. uid and level are always written. name and
        /// portrait are skipped only when null.
        /// </summary>
        private static void Write(RankItem instance, ProtoWriter sink)
        {
            Type param = instance.GetType();
            if(param != typeof(RankItem))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RankItem), instance.GetType());
            }
            int value1 = instance.rankNo;
            // Because a zero rankNo is not written, the reader leaves rankNo at its constructed
            // value. A round trip of zero therefore depends on that value also being zero.
            if(value1 != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, sink);
                ProtoWriter.WriteInt32(value1, sink);
            }
            int value2 = instance.uid;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, sink);
            ProtoWriter.WriteInt32(value2, sink);
            string value3 = instance.name;
            // Unlike ProcessData.objs, an empty string here is still written: header 0x1A followed
            // by a zero length. Only null is omitted.
            if(value3 != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, sink);
                ProtoWriter.WriteString(value3, sink);
            }
            string value4 = instance.portrait;
            if(value4 != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, sink);
                ProtoWriter.WriteString(value4, sink);
            }
            int value5 = instance.level;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, sink);
            ProtoWriter.WriteInt32(value5, sink);
            int value6 = instance.rankValue;
            if(value6 != default(int))
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, sink);
                ProtoWriter.WriteInt32(value6, sink);
            }
            int value7 = instance.lastRankNo;
            if(value7 != default(int))
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, sink);
                ProtoWriter.WriteInt32(value7, sink);
            }
            ProtoWriter.AppendExtensionData(instance, sink);
        }
        /// <summary>
        /// Decodes RankItem field by field. String fields ignore a null read result. Repeated
        /// occurrences of a field overwrite earlier ones, and unknown field numbers go to extension
        /// data.
        /// </summary>
        private static RankItem Read(RankItem instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(instance == null) { instance = new RankItem(); ProtoReader.NoteObject(instance, source); }
                        int value1 = source.ReadInt32();
                        instance.rankNo = value1;
                        break;
                    case 2:
                        if(instance == null) { instance = new RankItem(); ProtoReader.NoteObject(instance, source); }
                        int value2 = source.ReadInt32();
                        instance.uid = value2;
                        break;
                    case 3:
                        if(instance == null) { instance = new RankItem(); ProtoReader.NoteObject(instance, source); }
                        string value3 = source.ReadString();
                        if(value3 != null)
                        {
                            instance.name = value3;
                        }
                        break;
                    case 4:
                        if(instance == null) { instance = new RankItem(); ProtoReader.NoteObject(instance, source); }
                        string value4 = source.ReadString();
                        if(value4 != null)
                        {
                            instance.portrait = value4;
                        }
                        break;
                    case 5:
                        if(instance == null) { instance = new RankItem(); ProtoReader.NoteObject(instance, source); }
                        int value5 = source.ReadInt32();
                        instance.level = value5;
                        break;
                    case 6:
                        if(instance == null) { instance = new RankItem(); ProtoReader.NoteObject(instance, source); }
                        int value6 = source.ReadInt32();
                        instance.rankValue = value6;
                        break;
                    case 7:
                        if(instance == null) { instance = new RankItem(); ProtoReader.NoteObject(instance, source); }
                        int value7 = source.ReadInt32();
                        instance.lastRankNo = value7;
                        break;
                    default:
                        if(instance == null) { instance = new RankItem(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance == null) { instance = new RankItem(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Encodes ReadyFinishNotify as one always-written varint, countdown in field 1. A
        /// countdown of 0 is still sent as bytes 0x08 0x00.
        /// </summary>
        private static void Write(ReadyFinishNotify instance, ProtoWriter sink)
        {
            Type param = instance.GetType();
            if(param != typeof(ReadyFinishNotify))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ReadyFinishNotify), instance.GetType());
            }
            int value1 = instance.countdown;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, sink);
            ProtoWriter.WriteInt32(value1, sink);
            ProtoWriter.AppendExtensionData(instance, sink);
        }
        /// <summary>
        /// Decodes ReadyFinishNotify. Field 1 sets countdown; anything else is kept as extension
        /// data.
        /// </summary>
        private static ReadyFinishNotify Read(ReadyFinishNotify instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(instance == null) { instance = new ReadyFinishNotify(); ProtoReader.NoteObject(instance, source); }
                        int value1 = source.ReadInt32();
                        instance.countdown = value1;
                        break;
                    default:
                        if(instance == null) { instance = new ReadyFinishNotify(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance == null) { instance = new ReadyFinishNotify(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Encodes ReceiveGameGuildJoinApplyNotify. The nested playerInfo is written as field 1
        /// when present, then guildId is always written as field 2, keeping ascending field order.
        /// </summary>
        private static void Write(ReceiveGameGuildJoinApplyNotify instance, ProtoWriter sink)
        {
            Type param = instance.GetType();
            if(param != typeof(ReceiveGameGuildJoinApplyNotify))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ReceiveGameGuildJoinApplyNotify), instance.GetType());
            }
            SynopsisPlayerInfo value1 = instance.playerInfo;
            if(value1 != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, sink);
                SubItemToken token = ProtoWriter.StartSubItem(value1, sink);
                Write(value1, sink);
                ProtoWriter.EndSubItem(token, sink);
            }
            int value2 = instance.guildId;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, sink);
            ProtoWriter.WriteInt32(value2, sink);
            ProtoWriter.AppendExtensionData(instance, sink);
        }
        private static ReceiveGameGuildJoinApplyNotify Read(ReceiveGameGuildJoinApplyNotify instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    // Field 1 is decoded through the SynopsisPlayerInfo overload inside a sub-item
                    // frame. Only a non-null result replaces playerInfo.
                    case 1:
                        if(instance == null) { instance = new ReceiveGameGuildJoinApplyNotify(); ProtoReader.NoteObject(instance, source); }
                        SynopsisPlayerInfo value1 = instance.playerInfo;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        SynopsisPlayerInfo value2 = Read(value1, source);
                        ProtoReader.EndSubItem(token, source);
                        SynopsisPlayerInfo value3 = value2;
                        if(value3 != null)
                        {
                            instance.playerInfo = value3;
                        }
                        break;
                    case 2:
                        if(instance == null) { instance = new ReceiveGameGuildJoinApplyNotify(); ProtoReader.NoteObject(instance, source); }
                        int value4 = source.ReadInt32();
                        instance.guildId = value4;
                        break;
                    default:
                        if(instance == null) { instance = new ReceiveGameGuildJoinApplyNotify(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance == null) { instance = new ReceiveGameGuildJoinApplyNotify(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Encodes RegisterAnswer. Its single enum field, registerError, is always written as field
        /// 1, using the same name-to-number table as the standalone RegisterError writer.
        /// </summary>
        private static void Write(RegisterAnswer instance, ProtoWriter sink)
        {
            Type param = instance.GetType();
            if(param != typeof(RegisterAnswer))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RegisterAnswer), instance.GetType());
            }
            RegisterError value1 = instance.registerError;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, sink);
            // OK→1, WRONGFUL→2, HAS_ACCOUNT→3 on the wire. Any other value goes to
            // ThrowEnumException.
            switch (value1)
            {
                case RegisterError.OK:
                    ProtoWriter.WriteInt32(1, sink);
                    break;
                case RegisterError.WRONGFUL:
                    ProtoWriter.WriteInt32(2, sink);
                    break;
                case RegisterError.HAS_ACCOUNT:
                    ProtoWriter.WriteInt32(3, sink);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(sink, value1);
                    break;
            }
            ProtoWriter.AppendExtensionData(instance, sink);
        }
        private static RegisterAnswer Read(RegisterAnswer instance, ProtoReader source)
        {
            // Declared outside the loop to carry the mapped enum into the assignment. A message
            // without field 1 leaves registerError unassigned by this method.
            RegisterError value2 = default(RegisterError);
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(instance == null) { instance = new RegisterAnswer(); ProtoReader.NoteObject(instance, source); }
                        int value1 = source.ReadInt32();
                        switch (value1)
                        {
                            case 1:
                                value2 = RegisterError.OK;
                                break;
                            case 2:
                                value2 = RegisterError.WRONGFUL;
                                break;
                            case 3:
                                value2 = RegisterError.HAS_ACCOUNT;
                                break;
                            default:
                                source.ThrowEnumException(typeof(RegisterError), value1);
                                break;
                        }
                        RegisterError value3 = value2;
                        instance.registerError = value3;
                        break;
                    default:
                        if(instance == null) { instance = new RegisterAnswer(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance == null) { instance = new RegisterAnswer(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
        /// <summary>
        /// Writes a bare RegisterError as field 1 with the same 1–3 mapping. For example,
        /// HAS_ACCOUNT produces bytes 0x08 0x03.
        /// </summary>
        private static void Write(RegisterError value, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            switch (value)
            {
                case RegisterError.OK:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case RegisterError.WRONGFUL:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case RegisterError.HAS_ACCOUNT:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, value);
                    break;
            }
        }
        /// <summary>
        /// Reads one int32 from the reader's current position and maps 1, 2 and 3 back to the three
        /// named members. It consumes no field header itself. The incoming value parameter is not
        /// consulted; the result comes only from the stream.
        /// </summary>
        private static RegisterError Read(RegisterError value, ProtoReader source)
        {
            RegisterError result = default(RegisterError);
            int value1 = source.ReadInt32();
            switch (value1)
            {
                case 1:
                    result = RegisterError.OK;
                    break;
                case 2:
                    result = RegisterError.WRONGFUL;
                    break;
                case 3:
                    result = RegisterError.HAS_ACCOUNT;
                    break;
                default:
                    source.ThrowEnumException(typeof(RegisterError), value1);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Encodes RegisterRequest as three optional string fields: user, password and ssoType as
        /// fields 1–3. Each is omitted only when null, so an empty string is still sent with a zero
        /// length.
        /// </summary>
        private static void Write(RegisterRequest instance, ProtoWriter sink)
        {
            Type param = instance.GetType();
            if(param != typeof(RegisterRequest))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RegisterRequest), instance.GetType());
            }
            string value1 = instance.user;
            if(value1 != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, sink);
                ProtoWriter.WriteString(value1, sink);
            }
            string value2 = instance.password;
            if(value2 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, sink);
                ProtoWriter.WriteString(value2, sink);
            }
            string value3 = instance.ssoType;
            if(value3 != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, sink);
                ProtoWriter.WriteString(value3, sink);
            }
            ProtoWriter.AppendExtensionData(instance, sink);
        }
        /// <summary>
        /// Decodes RegisterRequest. Each string field is assigned only when the reader returns
        /// non-null. A repeated field number overwrites the earlier value, and unknown numbers are
        /// kept as extension data for re-emission by Write.
        /// </summary>
        private static RegisterRequest Read(RegisterRequest instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(instance == null) { instance = new RegisterRequest(); ProtoReader.NoteObject(instance, source); }
                        string value1 = source.ReadString();
                        if(value1 != null)
                        {
                            instance.user = value1;
                        }
                        break;
                    case 2:
                        if(instance == null) { instance = new RegisterRequest(); ProtoReader.NoteObject(instance, source); }
                        string value2 = source.ReadString();
                        if(value2 != null)
                        {
                            instance.password = value2;
                        }
                        break;
                    case 3:
                        if(instance == null) { instance = new RegisterRequest(); ProtoReader.NoteObject(instance, source); }
                        string value3 = source.ReadString();
                        if(value3 != null)
                        {
                            instance.ssoType = value3;
                        }
                        break;
                    default:
                        if(instance == null) { instance = new RegisterRequest(); ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance == null) { instance = new RegisterRequest(); ProtoReader.NoteObject(instance, source); }
            return instance;
        }
    }
}
