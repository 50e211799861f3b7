/*
 * Each Write overload serializes one message type into a ProtoWriter as a sequence of field
 * headers (field number plus wire type), each followed by its value. Each matching Read overload
 * loops over the reader's field headers, fills an existing instance or creates one on the first
 * field, and returns it. Nested messages are written between StartSubItem and EndSubItem as
 * length-delimited payloads. They are read back by calling the Read overload for the nested type
 * between the reader's StartSubItem and EndSubItem. Field numbers the Read switch does not know
 * are kept through AppendExtensionData, and Write emits them again after its known fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace protocol.v2 {
    public sealed partial class ProtocolV2Serializer : TypeModel {
        /// <summary>
        /// Fields 1 and 4 through 20 are written on every call, even when zero, so they are always
        /// on the wire. The strings 2, 3 and 21 are written only when non-null, and guildId (22)
        /// only when non-zero. For example, uid 7 and guildId 0 give a header for field 1 with
        /// varint 7 and no field 22 at all.
        /// </summary>
        private static void Write(RemotePlayerInfo obj, ProtoWriter writer) {
            // Only the exact RemotePlayerInfo type is accepted; an instance of a derived type
            // makes ThrowUnexpectedSubtype throw before anything is written.
            if(obj.GetType() != typeof(RemotePlayerInfo))
                TypeModel.ThrowUnexpectedSubtype(typeof(RemotePlayerInfo), obj.GetType());
            int num = obj.uid;
            // The header must come before its value because the reader first decodes the field
            // number and wire type and then reads the payload that the wire type describes;
            // Variant is the varint encoding used for int32.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
            string str = obj.name;
            // A null string writes nothing, so the reader leaves the target's current value; an
            // empty string is still written, as a header with a zero-length payload.
            if(str != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(str, writer);
            }
            string str1 = obj.portrait;
            if(str1 != null) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(str1, writer);
            }
            // These int fields have no zero check, so a default 0 is still sent; the reader then
            // explicitly assigns 0 rather than keeping a prior value.
            int num1 = obj.sex;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num1, writer);
            int num2 = obj.level;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
            int num3 = obj.totalTimes;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num3, writer);
            int num4 = obj.totalWinTimes;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num4, writer);
            int num5 = obj.seerWinTimes;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num5, writer);
            int num6 = obj.seerFailTimes;
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num6, writer);
            int num7 = obj.wereWolfWinTimes;
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num7, writer);
            int num8 = obj.wereWolfFailTimes;
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num8, writer);
            int num9 = obj.hunterWinTimes;
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num9, writer);
            int num10 = obj.hunterFailTimes;
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num10, writer);
            int num11 = obj.sorceressWinTimes;
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num11, writer);
            int num12 = obj.sorceressFailTimes;
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num12, writer);
            int num13 = obj.idiotWinTimes;
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num13, writer);
            int num14 = obj.idiotFailTimes;
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num14, writer);
            int num15 = obj.civilianWinTimes;
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num15, writer);
            int num16 = obj.civilianFailTimes;
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num16, writer);
            int num17 = obj.age;
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num17, writer);
            string str2 = obj.pictures;
            if(str2 != null) {
                ProtoWriter.WriteFieldHeader(21, WireType.String, writer);
                ProtoWriter.WriteString(str2, writer);
            }
            int num18 = obj.guildId;
            // A zero guildId is treated as absent: no header is written, and on read the field
            // keeps whatever the instance already held.
            if(num18 != 0) {
                ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num18, writer);
            }
            // Extension data goes last, after all known fields, so unknown fields captured by Read
            // are sent on again and field order on the wire stays ascending for the known ones.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// obj may be null or an existing instance to merge into. Each case creates the instance
        /// lazily and registers it with the reader through NoteObject before the value is read. The
        /// loop ends when ReadFieldHeader returns 0 at the end of the message or sub-item. Fields
        /// can arrive in any order, and a repeated field number simply overwrites the earlier
        /// value, so the last one wins.
        /// </summary>
        private static RemotePlayerInfo Read(RemotePlayerInfo obj, ProtoReader reader) {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
                switch(num) {
                case 1:
                    // The null check repeats in every case because any field may be the first one
                    // seen; whichever comes first creates the object.
                    if(obj == null)    ProtoReader.NoteObject(obj = new RemotePlayerInfo(), reader);
                    int num1 = reader.ReadInt32();
                    obj.uid = num1;
                    break;
                case 2:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RemotePlayerInfo(), reader);
                    string _name = reader.ReadString();
                    // Only a non-null result is assigned, so the instance's current name survives
                    // if no string is produced.
                    if(_name != null)    obj.name = _name;
                    break;
                case 3:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RemotePlayerInfo(), reader);
                    string _portrait = reader.ReadString();
                    if(_portrait != null)    obj.portrait = _portrait;
                    break;
                case 4:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RemotePlayerInfo(), reader);
                    int num2 = reader.ReadInt32();
                    obj.sex = num2;
                    break;
                case 5:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RemotePlayerInfo(), reader);
                    int num3 = reader.ReadInt32();
                    obj.level = num3;
                    break;
                case 6:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RemotePlayerInfo(), reader);
                    int num4 = reader.ReadInt32();
                    obj.totalTimes = num4;
                    break;
                case 7:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RemotePlayerInfo(), reader);
                    int num5 = reader.ReadInt32();
                    obj.totalWinTimes = num5;
                    break;
                case 8:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RemotePlayerInfo(), reader);
                    int num6 = reader.ReadInt32();
                    obj.seerWinTimes = num6;
                    break;
                case 9:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RemotePlayerInfo(), reader);
                    int num7 = reader.ReadInt32();
                    obj.seerFailTimes = num7;
                    break;
                case 10:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RemotePlayerInfo(), reader);
                    int num8 = reader.ReadInt32();
                    obj.wereWolfWinTimes = num8;
                    break;
                case 11:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RemotePlayerInfo(), reader);
                    int num9 = reader.ReadInt32();
                    obj.wereWolfFailTimes = num9;
                    break;
                case 12:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RemotePlayerInfo(), reader);
                    int num10 = reader.ReadInt32();
                    obj.hunterWinTimes = num10;
                    break;
                case 13:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RemotePlayerInfo(), reader);
                    int num11 = reader.ReadInt32();
                    obj.hunterFailTimes = num11;
                    break;
                case 14:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RemotePlayerInfo(), reader);
                    int num12 = reader.ReadInt32();
                    obj.sorceressWinTimes = num12;
                    break;
                case 15:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RemotePlayerInfo(), reader);
                    int num13 = reader.ReadInt32();
                    obj.sorceressFailTimes = num13;
                    break;
                case 16:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RemotePlayerInfo(), reader);
                    int num14 = reader.ReadInt32();
                    obj.idiotWinTimes = num14;
                    break;
                case 17:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RemotePlayerInfo(), reader);
                    int num15 = reader.ReadInt32();
                    obj.idiotFailTimes = num15;
                    break;
                case 18:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RemotePlayerInfo(), reader);
                    int num16 = reader.ReadInt32();
                    obj.civilianWinTimes = num16;
                    break;
                case 19:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RemotePlayerInfo(), reader);
                    int num17 = reader.ReadInt32();
                    obj.civilianFailTimes = num17;
                    break;
                case 20:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RemotePlayerInfo(), reader);
                    int num18 = reader.ReadInt32();
                    obj.age = num18;
                    break;
                case 21:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RemotePlayerInfo(), reader);
                    string _pictures = reader.ReadString();
                    if(_pictures != null)    obj.pictures = _pictures;
                    break;
                case 22:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RemotePlayerInfo(), reader);
                    int num19 = reader.ReadInt32();
                    obj.guildId = num19;
                    break;
                // Unknown field numbers are stored as extension data on the instance instead of
                // being discarded, which is what lets Write's AppendExtensionData emit them again
                // unchanged.
                default:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RemotePlayerInfo(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            // With no fields at all, such as an empty sub-message, the method still returns a new
            // instance instead of null.
            if(obj == null)    ProtoReader.NoteObject(obj = new RemotePlayerInfo(), reader);
            return obj;
        }
        /// <summary>
        /// Both fields are written on every call; a false self is still sent as a varint 0 under
        /// field 2.
        /// </summary>
        private static void Write(RobJobNotify obj, ProtoWriter writer) {
            if(obj.GetType() != typeof(RobJobNotify))
                TypeModel.ThrowUnexpectedSubtype(typeof(RobJobNotify), obj.GetType());
            int num = obj.index;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
            bool flag = obj.self;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            // WriteBoolean encodes true as 1 and false as 0 under the Variant wire type.
            ProtoWriter.WriteBoolean(flag, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Same lazy-create loop as the other Read methods; ReadBoolean decodes the varint written
        /// for field 2.
        /// </summary>
        private static RobJobNotify Read(RobJobNotify obj, ProtoReader reader) {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
                switch(num) {
                case 1:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RobJobNotify(), reader);
                    int num1 = reader.ReadInt32();
                    obj.index = num1;
                    break;
                case 2:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RobJobNotify(), reader);
                    bool flag = reader.ReadBoolean();
                    obj.self = flag;
                    break;
                default:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RobJobNotify(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            if(obj == null)    ProtoReader.NoteObject(obj = new RobJobNotify(), reader);
            return obj;
        }
        /// <summary>
        /// Int fields 1, 2 and 5 are skipped when zero. The nested userData (3) and processData (4)
        /// are written only when non-null, each as its own length-delimited sub-message under the
        /// String wire type.
        /// </summary>
        private static void Write(RoomGameInfo obj, ProtoWriter writer) {
            if(obj.GetType() != typeof(RoomGameInfo))
                TypeModel.ThrowUnexpectedSubtype(typeof(RoomGameInfo), obj.GetType());
            int num = obj.idiotUid;
            if(num != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            int num1 = obj.standUid;
            if(num1 != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num1, writer);
            }
            UserGameData _userData = obj.userData;
            if(_userData != null) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                // StartSubItem and EndSubItem must pair through the returned token, so that
                // everything the nested Write emits becomes the payload of field 3 with its length
                // prefix.
                SubItemToken subItemToken = ProtoWriter.StartSubItem(_userData, writer);
                // Overload resolution on the static type UserGameData picks that type's Write
                // method.
                Write(_userData, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
            ProcessData _processData = obj.processData;
            if(_processData != null) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken subItemToken1 = ProtoWriter.StartSubItem(_processData, writer);
                Write(_processData, writer);
                ProtoWriter.EndSubItem(subItemToken1, writer);
            }
            int num2 = obj.banPlayerId;
            if(num2 != 0) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num2, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Nested fields are read inside their own sub-item so that the nested Read's loop stops at
        /// the end of that payload; ReadFieldHeader returns 0 there instead of running on into this
        /// message's next field.
        /// </summary>
        private static RoomGameInfo Read(RoomGameInfo obj, ProtoReader reader) {
            int num;
            SubItemToken subItemToken;
            while((num = reader.ReadFieldHeader()) > 0)
                switch(num) {
                case 1:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RoomGameInfo(), reader);
                    int num1 = reader.ReadInt32();
                    obj.idiotUid = num1;
                    break;
                case 2:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RoomGameInfo(), reader);
                    int num2 = reader.ReadInt32();
                    obj.standUid = num2;
                    break;
                case 3:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RoomGameInfo(), reader);
                    subItemToken = ProtoReader.StartSubItem(reader);
                    // The current obj.userData is passed in, so a second occurrence of field 3
                    // merges into the instance built from the first. For example, one occurrence
                    // that sets some fields and a later one that sets others leave both sets on
                    // the same object.
                    UserGameData _userData = Read(obj.userData, reader);
                    ProtoReader.EndSubItem(subItemToken, reader);
                    // The result replaces obj.userData only when non-null; because the same
                    // instance was passed in, the reference usually stays the same.
                    if(_userData != null)    obj.userData = _userData;
                    break;
                case 4:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RoomGameInfo(), reader);
                    subItemToken = ProtoReader.StartSubItem(reader);
                    // Same merge rule as field 3: an existing processData is filled in place
                    // rather than replaced by a fresh object.
                    ProcessData _processData = Read(obj.processData, reader);
                    ProtoReader.EndSubItem(subItemToken, reader);
                    if(_processData != null)    obj.processData = _processData;
                    break;
                case 5:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RoomGameInfo(), reader);
                    int num3 = reader.ReadInt32();
                    obj.banPlayerId = num3;
                    break;
                default:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RoomGameInfo(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            if(obj == null)    ProtoReader.NoteObject(obj = new RoomGameInfo(), reader);
            return obj;
        }
        /// <summary>
        /// baseInfo (1) and gameInfo (3) are written only when non-null. Each list entry of players
        /// is written as its own field-2 sub-message, so three players give three separate field-2
        /// headers rather than one packed block.
        /// </summary>
        private static void Write(RoomInfo obj, ProtoWriter writer) {
            if(obj.GetType() != typeof(RoomInfo))
                TypeModel.ThrowUnexpectedSubtype(typeof(RoomInfo), obj.GetType());
            BaseRoomInfo _baseInfo = obj.baseInfo;
            if(_baseInfo != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(_baseInfo, writer);
                Write(_baseInfo, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
            List<RoomPlayerInfo> _players = obj.players;
            // A null list writes nothing for field 2; an empty list writes nothing either, so the
            // reader cannot tell the two apart.
            if(_players != null)
                foreach(RoomPlayerInfo current in _players) {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken subItemToken1 = ProtoWriter.StartSubItem(current, writer);
                    // Each element goes through RoomPlayerInfo's Write between its own
                    // StartSubItem and EndSubItem pair.
                    Write(current, writer);
                    ProtoWriter.EndSubItem(subItemToken1, writer);
                }
            RoomGameInfo _gameInfo = obj.gameInfo;
            if(_gameInfo != null) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken subItemToken2 = ProtoWriter.StartSubItem(_gameInfo, writer);
                Write(_gameInfo, writer);
                ProtoWriter.EndSubItem(subItemToken2, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Field 2 is repeated, so its case reads a run of entries; the single-message fields 1 and
        /// 3 merge into any existing instance, as in RoomGameInfo's Read.
        /// </summary>
        private static RoomInfo Read(RoomInfo obj, ProtoReader reader) {
            int num;
            SubItemToken subItemToken;
            while((num = reader.ReadFieldHeader()) > 0)
                switch(num) {
                case 1:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RoomInfo(), reader);
                    subItemToken = ProtoReader.StartSubItem(reader);
                    BaseRoomInfo _baseInfo = Read(obj.baseInfo, reader);
                    ProtoReader.EndSubItem(subItemToken, reader);
                    if(_baseInfo != null)    obj.baseInfo = _baseInfo;
                    break;
                case 2:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RoomInfo(), reader);
                    // The method starts from the instance's current list, so entries read here are
                    // added after any entries already present in that list.
                    List<RoomPlayerInfo> _players = obj.players;
                    if(_players == null)    _players = new List<RoomPlayerInfo>();
                    // The current field number is captured so that TryReadFieldHeader takes the
                    // next header only if it is also field 2. Otherwise the header stays unread
                    // for the outer while loop, which then dispatches it to its own case.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        subItemToken = ProtoReader.StartSubItem(reader);
                        // The cast picks the RoomPlayerInfo overload, since a bare null would be
                        // ambiguous among the Read overloads. Passing null makes every entry a new
                        // object instead of merging into a previous one.
                        RoomPlayerInfo player = Read((RoomPlayerInfo)null, reader);
                        ProtoReader.EndSubItem(subItemToken, reader);
                        _players.Add(player);
                    } while(reader.TryReadFieldHeader(fieldNumber));
                    break;
                case 3:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RoomInfo(), reader);
                    subItemToken = ProtoReader.StartSubItem(reader);
                    // The gameInfo sub-message merges into the existing instance when one is
                    // present, so repeated field-3 occurrences combine.
                    RoomGameInfo _gameInfo = Read(obj.gameInfo, reader);
                    ProtoReader.EndSubItem(subItemToken, reader);
                    if(_gameInfo != null)    obj.gameInfo = _gameInfo;
                    break;
                default:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RoomInfo(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            if(obj == null)    ProtoReader.NoteObject(obj = new RoomInfo(), reader);
            return obj;
        }
        /// <summary>
        /// The state field is always written, even when 0, so the reader always receives it
        /// explicitly.
        /// </summary>
        private static void Write(RoomMasterKillPlayerAnswer obj, ProtoWriter writer) {
            if(obj.GetType() != typeof(RoomMasterKillPlayerAnswer))
                TypeModel.ThrowUnexpectedSubtype(typeof(RoomMasterKillPlayerAnswer), obj.GetType());
            int num = obj.state;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Only field 1 is recognized; any other field number ends up in extension data.
        /// </summary>
        private static RoomMasterKillPlayerAnswer Read(RoomMasterKillPlayerAnswer obj, ProtoReader reader) {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
                switch(num) {
                case 1:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RoomMasterKillPlayerAnswer(), reader);
                    int num1 = reader.ReadInt32();
                    obj.state = num1;
                    break;
                default:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RoomMasterKillPlayerAnswer(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            if(obj == null)    ProtoReader.NoteObject(obj = new RoomMasterKillPlayerAnswer(), reader);
            return obj;
        }
        /// <summary>
        /// Both ids are written unconditionally, including 0; the reader takes them as fields 1 and
        /// 2 in whatever order they arrive.
        /// </summary>
        private static void Write(RoomMasterKillPlayerRequest obj, ProtoWriter writer) {
            if(obj.GetType() != typeof(RoomMasterKillPlayerRequest))
                TypeModel.ThrowUnexpectedSubtype(typeof(RoomMasterKillPlayerRequest), obj.GetType());
            int num = obj.masterPid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
            int num1 = obj.killedPid;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num1, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// A message holding only field 2 still produces an instance; masterPid then keeps the
        /// constructor's value.
        /// </summary>
        private static RoomMasterKillPlayerRequest Read(RoomMasterKillPlayerRequest obj, ProtoReader reader) {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
                switch(num) {
                case 1:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RoomMasterKillPlayerRequest(), reader);
                    int num1 = reader.ReadInt32();
                    obj.masterPid = num1;
                    break;
                case 2:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RoomMasterKillPlayerRequest(), reader);
                    int num2 = reader.ReadInt32();
                    obj.killedPid = num2;
                    break;
                default:
                    if(obj == null)    ProtoReader.NoteObject(obj = new RoomMasterKillPlayerRequest(), reader);
                    reader.AppendExtensionData(obj);
                    break;
                }
            if(obj == null)    ProtoReader.NoteObject(obj = new RoomMasterKillPlayerRequest(), reader);
            return obj;
        }
        /// <summary>
        /// sitNo (1) is always written. The nested player (2) is written only when non-null. The
        /// three flags are written only when true, so false is never on the wire and a reader keeps
        /// its default; for example, hasReady false with onLine true emits only field 4 among the
        /// flags.
        /// </summary>
        private static void Write(RoomPlayerInfo obj, ProtoWriter writer) {
            if(obj.GetType() != typeof(RoomPlayerInfo))
                TypeModel.ThrowUnexpectedSubtype(typeof(RoomPlayerInfo), obj.GetType());
            int num = obj.sitNo;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
            RemotePlayerInfo _player = obj.player;
            if(_player != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(_player, writer);
                // This calls the RemotePlayerInfo Write overload, so the whole profile record
                // becomes the payload of field 2.
                Write(_player, writer);
                ProtoWriter.EndSubItem(subItemToken, writer);
            }
            bool flag = obj.hasReady;
            // Because false is skipped, decoding cannot tell an explicit false from an absent
            // field.
            if(flag) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(flag, writer);
            }
            bool flag1 = obj.onLine;
            if(flag1) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(flag1, writer);
            }
            bool flag2 = obj.die;
            if(flag2) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(flag2, writer);
            }
            // Unknown fields kept from an earlier read are emitted after the known fields, as in
            // the other Write methods.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
}
