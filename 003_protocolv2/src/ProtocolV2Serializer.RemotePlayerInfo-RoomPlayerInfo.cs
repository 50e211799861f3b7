using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace protocol.v2 {
    public sealed partial class ProtocolV2Serializer : TypeModel {
        private static void Write(RemotePlayerInfo a, ProtoWriter b) {
            // Exact-type check: a derived instance would otherwise be written with only this
            // type's fields and lose the rest, so any subtype is rejected rather than silently
            // truncated.
            if(a.GetType() != typeof(RemotePlayerInfo))
                TypeModel.ThrowUnexpectedSubtype(typeof(RemotePlayerInfo), a.GetType());
            // Numeric fields here are written even when zero, so a reader always sees every
            // statistic; only guildId is omitted at zero.
            int num = a.uid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num, b);
            string str = a.name;
            // A null string writes no field at all, which the reader cannot tell apart from a
            // field that was never set.
            if(str != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                ProtoWriter.WriteString(str, b);
            }
            string str1 = a.portrait;
            if(str1 != null) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                ProtoWriter.WriteString(str1, b);
            }
            int num1 = a.sex;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(num1, b);
            int num2 = a.level;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(num2, b);
            int num3 = a.totalTimes;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteInt32(num3, b);
            int num4 = a.totalWinTimes;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
            ProtoWriter.WriteInt32(num4, b);
            int num5 = a.seerWinTimes;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
            ProtoWriter.WriteInt32(num5, b);
            int num6 = a.seerFailTimes;
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
            ProtoWriter.WriteInt32(num6, b);
            int num7 = a.wereWolfWinTimes;
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
            ProtoWriter.WriteInt32(num7, b);
            int num8 = a.wereWolfFailTimes;
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
            ProtoWriter.WriteInt32(num8, b);
            int num9 = a.hunterWinTimes;
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
            ProtoWriter.WriteInt32(num9, b);
            int num10 = a.hunterFailTimes;
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
            ProtoWriter.WriteInt32(num10, b);
            int num11 = a.sorceressWinTimes;
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
            ProtoWriter.WriteInt32(num11, b);
            int num12 = a.sorceressFailTimes;
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, b);
            ProtoWriter.WriteInt32(num12, b);
            int num13 = a.idiotWinTimes;
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, b);
            ProtoWriter.WriteInt32(num13, b);
            int num14 = a.idiotFailTimes;
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, b);
            ProtoWriter.WriteInt32(num14, b);
            int num15 = a.civilianWinTimes;
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, b);
            ProtoWriter.WriteInt32(num15, b);
            int num16 = a.civilianFailTimes;
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, b);
            ProtoWriter.WriteInt32(num16, b);
            int num17 = a.age;
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, b);
            ProtoWriter.WriteInt32(num17, b);
            string str2 = a.pictures;
            if(str2 != null) {
                ProtoWriter.WriteFieldHeader(21, WireType.String, b);
                ProtoWriter.WriteString(str2, b);
            }
            // Zero means no guild and is skipped on the wire; a reader then keeps whatever guildId
            // the target object already held.
            int num18 = a.guildId;
            if(num18 != 0) {
                ProtoWriter.WriteFieldHeader(22, WireType.Variant, b);
                ProtoWriter.WriteInt32(num18, b);
            }
            // Unknown fields captured on read are written back last, so a message passing through
            // this code keeps fields it does not understand.
            ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Reads into the given instance when one is passed, otherwise creates one on the first
        /// field; fields missing from the stream leave existing values untouched, so this merges
        /// rather than replaces.
        /// </summary>
        private static RemotePlayerInfo Read(RemotePlayerInfo a, ProtoReader b) {
            int num;
            while((num = b.ReadFieldHeader()) > 0)
                switch(num) {
                case 1:
                    // The object is created lazily and registered with NoteObject as soon as it
                    // exists, before any value is read into it, so the reader's object tracking
                    // sees it at creation.
                    if(a == null)    ProtoReader.NoteObject(a = new RemotePlayerInfo(), b);
                    int num1 = b.ReadInt32();
                    a.uid = num1;
                    break;
                case 2:
                    if(a == null)    ProtoReader.NoteObject(a = new RemotePlayerInfo(), b);
                    string _name = b.ReadString();
                    // A null result keeps the previous name instead of clearing it, matching the
                    // writer, which omits null strings.
                    if(_name != null)    a.name = _name;
                    break;
                case 3:
                    if(a == null)    ProtoReader.NoteObject(a = new RemotePlayerInfo(), b);
                    string _portrait = b.ReadString();
                    if(_portrait != null)    a.portrait = _portrait;
                    break;
                case 4:
                    if(a == null)    ProtoReader.NoteObject(a = new RemotePlayerInfo(), b);
                    int num2 = b.ReadInt32();
                    a.sex = num2;
                    break;
                case 5:
                    if(a == null)    ProtoReader.NoteObject(a = new RemotePlayerInfo(), b);
                    int num3 = b.ReadInt32();
                    a.level = num3;
                    break;
                case 6:
                    if(a == null)    ProtoReader.NoteObject(a = new RemotePlayerInfo(), b);
                    int num4 = b.ReadInt32();
                    a.totalTimes = num4;
                    break;
                case 7:
                    if(a == null)    ProtoReader.NoteObject(a = new RemotePlayerInfo(), b);
                    int num5 = b.ReadInt32();
                    a.totalWinTimes = num5;
                    break;
                case 8:
                    if(a == null)    ProtoReader.NoteObject(a = new RemotePlayerInfo(), b);
                    int num6 = b.ReadInt32();
                    a.seerWinTimes = num6;
                    break;
                case 9:
                    if(a == null)    ProtoReader.NoteObject(a = new RemotePlayerInfo(), b);
                    int num7 = b.ReadInt32();
                    a.seerFailTimes = num7;
                    break;
                case 10:
                    if(a == null)    ProtoReader.NoteObject(a = new RemotePlayerInfo(), b);
                    int num8 = b.ReadInt32();
                    a.wereWolfWinTimes = num8;
                    break;
                case 11:
                    if(a == null)    ProtoReader.NoteObject(a = new RemotePlayerInfo(), b);
                    int num9 = b.ReadInt32();
                    a.wereWolfFailTimes = num9;
                    break;
                case 12:
                    if(a == null)    ProtoReader.NoteObject(a = new RemotePlayerInfo(), b);
                    int num10 = b.ReadInt32();
                    a.hunterWinTimes = num10;
                    break;
                case 13:
                    if(a == null)    ProtoReader.NoteObject(a = new RemotePlayerInfo(), b);
                    int num11 = b.ReadInt32();
                    a.hunterFailTimes = num11;
                    break;
                case 14:
                    if(a == null)    ProtoReader.NoteObject(a = new RemotePlayerInfo(), b);
                    int num12 = b.ReadInt32();
                    a.sorceressWinTimes = num12;
                    break;
                case 15:
                    if(a == null)    ProtoReader.NoteObject(a = new RemotePlayerInfo(), b);
                    int num13 = b.ReadInt32();
                    a.sorceressFailTimes = num13;
                    break;
                case 16:
                    if(a == null)    ProtoReader.NoteObject(a = new RemotePlayerInfo(), b);
                    int num14 = b.ReadInt32();
                    a.idiotWinTimes = num14;
                    break;
                case 17:
                    if(a == null)    ProtoReader.NoteObject(a = new RemotePlayerInfo(), b);
                    int num15 = b.ReadInt32();
                    a.idiotFailTimes = num15;
                    break;
                case 18:
                    if(a == null)    ProtoReader.NoteObject(a = new RemotePlayerInfo(), b);
                    int num16 = b.ReadInt32();
                    a.civilianWinTimes = num16;
                    break;
                case 19:
                    if(a == null)    ProtoReader.NoteObject(a = new RemotePlayerInfo(), b);
                    int num17 = b.ReadInt32();
                    a.civilianFailTimes = num17;
                    break;
                case 20:
                    if(a == null)    ProtoReader.NoteObject(a = new RemotePlayerInfo(), b);
                    int num18 = b.ReadInt32();
                    a.age = num18;
                    break;
                case 21:
                    if(a == null)    ProtoReader.NoteObject(a = new RemotePlayerInfo(), b);
                    string _pictures = b.ReadString();
                    if(_pictures != null)    a.pictures = _pictures;
                    break;
                case 22:
                    if(a == null)    ProtoReader.NoteObject(a = new RemotePlayerInfo(), b);
                    int num19 = b.ReadInt32();
                    a.guildId = num19;
                    break;
                // Unrecognised field numbers are kept as extension data instead of being dropped,
                // so newer senders stay readable and their extra fields round-trip.
                default:
                    if(a == null)    ProtoReader.NoteObject(a = new RemotePlayerInfo(), b);
                    b.AppendExtensionData(a);
                    break;
                }
            // An empty message still yields an instance with default values, never null.
            if(a == null)    ProtoReader.NoteObject(a = new RemotePlayerInfo(), b);
            return a;
        }
        private static void Write(RobJobNotify a, ProtoWriter b) {
            if(a.GetType() != typeof(RobJobNotify))
                TypeModel.ThrowUnexpectedSubtype(typeof(RobJobNotify), a.GetType());
            int num = a.index;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num, b);
            // The flag is written even when false, unlike the boolean fields of RoomPlayerInfo, so
            // readers always receive an explicit value.
            bool flag = a.self;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteBoolean(flag, b);
            ProtoWriter.AppendExtensionData(a, b);
        }
        private static RobJobNotify Read(RobJobNotify a, ProtoReader b) {
            int num;
            while((num = b.ReadFieldHeader()) > 0)
                switch(num) {
                case 1:
                    if(a == null)    ProtoReader.NoteObject(a = new RobJobNotify(), b);
                    int num1 = b.ReadInt32();
                    a.index = num1;
                    break;
                case 2:
                    if(a == null)    ProtoReader.NoteObject(a = new RobJobNotify(), b);
                    bool flag = b.ReadBoolean();
                    a.self = flag;
                    break;
                default:
                    if(a == null)    ProtoReader.NoteObject(a = new RobJobNotify(), b);
                    b.AppendExtensionData(a);
                    break;
                }
            if(a == null)    ProtoReader.NoteObject(a = new RobJobNotify(), b);
            return a;
        }
        private static void Write(RoomGameInfo a, ProtoWriter b) {
            if(a.GetType() != typeof(RoomGameInfo))
                TypeModel.ThrowUnexpectedSubtype(typeof(RoomGameInfo), a.GetType());
            // Zero ids are treated as unset and not sent; a reader merging into an existing object
            // keeps its old id in that case, so zero cannot clear it over the wire.
            int num = a.idiotUid;
            if(num != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(num, b);
            }
            int num1 = a.standUid;
            if(num1 != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteInt32(num1, b);
            }
            UserGameData _userData = a.userData;
            if(_userData != null) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                // Nested messages are length-prefixed; StartSubItem and EndSubItem must always
                // pair around the nested write or the enclosing length is wrong.
                SubItemToken subItemToken = ProtoWriter.StartSubItem(_userData, b);
                Write(_userData, b);
                ProtoWriter.EndSubItem(subItemToken, b);
            }
            ProcessData _processData = a.processData;
            if(_processData != null) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                SubItemToken subItemToken1 = ProtoWriter.StartSubItem(_processData, b);
                Write(_processData, b);
                ProtoWriter.EndSubItem(subItemToken1, b);
            }
            int num2 = a.banPlayerId;
            if(num2 != 0) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
                ProtoWriter.WriteInt32(num2, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        private static RoomGameInfo Read(RoomGameInfo a, ProtoReader b) {
            int num;
            SubItemToken subItemToken;
            while((num = b.ReadFieldHeader()) > 0)
                switch(num) {
                case 1:
                    if(a == null)    ProtoReader.NoteObject(a = new RoomGameInfo(), b);
                    int num1 = b.ReadInt32();
                    a.idiotUid = num1;
                    break;
                case 2:
                    if(a == null)    ProtoReader.NoteObject(a = new RoomGameInfo(), b);
                    int num2 = b.ReadInt32();
                    a.standUid = num2;
                    break;
                case 3:
                    if(a == null)    ProtoReader.NoteObject(a = new RoomGameInfo(), b);
                    subItemToken = ProtoReader.StartSubItem(b);
                    // Passing the current userData merges the nested fields into the existing
                    // object instead of replacing it; a repeated field 3 therefore accumulates.
                    UserGameData _userData = Read(a.userData, b);
                    ProtoReader.EndSubItem(subItemToken, b);
                    // The null check only guards the assignment; the nested reader returns an
                    // instance even for an empty sub-message.
                    if(_userData != null)    a.userData = _userData;
                    break;
                case 4:
                    if(a == null)    ProtoReader.NoteObject(a = new RoomGameInfo(), b);
                    subItemToken = ProtoReader.StartSubItem(b);
                    ProcessData _processData = Read(a.processData, b);
                    ProtoReader.EndSubItem(subItemToken, b);
                    if(_processData != null)    a.processData = _processData;
                    break;
                case 5:
                    if(a == null)    ProtoReader.NoteObject(a = new RoomGameInfo(), b);
                    int num3 = b.ReadInt32();
                    a.banPlayerId = num3;
                    break;
                default:
                    if(a == null)    ProtoReader.NoteObject(a = new RoomGameInfo(), b);
                    b.AppendExtensionData(a);
                    break;
                }
            if(a == null)    ProtoReader.NoteObject(a = new RoomGameInfo(), b);
            return a;
        }
        private static void Write(RoomInfo a, ProtoWriter b) {
            if(a.GetType() != typeof(RoomInfo))
                TypeModel.ThrowUnexpectedSubtype(typeof(RoomInfo), a.GetType());
            BaseRoomInfo _baseInfo = a.baseInfo;
            if(_baseInfo != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(_baseInfo, b);
                Write(_baseInfo, b);
                ProtoWriter.EndSubItem(subItemToken, b);
            }
            // A null list and an empty list both write nothing, so a reader cannot distinguish
            // them.
            List<RoomPlayerInfo> _players = a.players;
            if(_players != null)
                foreach(RoomPlayerInfo current in _players) {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                    SubItemToken subItemToken1 = ProtoWriter.StartSubItem(current, b);
                    Write(current, b);
                    ProtoWriter.EndSubItem(subItemToken1, b);
                }
            RoomGameInfo _gameInfo = a.gameInfo;
            if(_gameInfo != null) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                SubItemToken subItemToken2 = ProtoWriter.StartSubItem(_gameInfo, b);
                Write(_gameInfo, b);
                ProtoWriter.EndSubItem(subItemToken2, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
        private static RoomInfo Read(RoomInfo a, ProtoReader b) {
            int num;
            SubItemToken subItemToken;
            while((num = b.ReadFieldHeader()) > 0)
                switch(num) {
                case 1:
                    if(a == null)    ProtoReader.NoteObject(a = new RoomInfo(), b);
                    subItemToken = ProtoReader.StartSubItem(b);
                    BaseRoomInfo _baseInfo = Read(a.baseInfo, b);
                    ProtoReader.EndSubItem(subItemToken, b);
                    if(_baseInfo != null)    a.baseInfo = _baseInfo;
                    break;
                case 2:
                    if(a == null)    ProtoReader.NoteObject(a = new RoomInfo(), b);
                    // New players are appended to any list already present, so reading into an
                    // existing RoomInfo adds to its players rather than replacing them.
                    List<RoomPlayerInfo> _players = a.players;
                    // When no list existed, a fresh one is filled here, but it is never stored
                    // back on the object.
                    if(_players == null)    _players = new List<RoomPlayerInfo>();
                    // Consecutive entries with the same field number are consumed in one pass; a
                    // field-2 entry that comes later after another field re-enters this case and
                    // appends again.
                    int fieldNumber = b.FieldNumber;
                    do {
                        subItemToken = ProtoReader.StartSubItem(b);
                        // Each player is read into a fresh instance rather than merged, so
                        // duplicates on the wire become separate list entries.
                        RoomPlayerInfo player = Read((RoomPlayerInfo)null, b);
                        ProtoReader.EndSubItem(subItemToken, b);
                        _players.Add(player);
                    } while(b.TryReadFieldHeader(fieldNumber));
                    break;
                case 3:
                    if(a == null)    ProtoReader.NoteObject(a = new RoomInfo(), b);
                    subItemToken = ProtoReader.StartSubItem(b);
                    RoomGameInfo _gameInfo = Read(a.gameInfo, b);
                    ProtoReader.EndSubItem(subItemToken, b);
                    if(_gameInfo != null)    a.gameInfo = _gameInfo;
                    break;
                default:
                    if(a == null)    ProtoReader.NoteObject(a = new RoomInfo(), b);
                    b.AppendExtensionData(a);
                    break;
                }
            if(a == null)    ProtoReader.NoteObject(a = new RoomInfo(), b);
            return a;
        }
        private static void Write(RoomMasterKillPlayerAnswer a, ProtoWriter b) {
            if(a.GetType() != typeof(RoomMasterKillPlayerAnswer))
                TypeModel.ThrowUnexpectedSubtype(typeof(RoomMasterKillPlayerAnswer), a.GetType());
            // The state is always written, even at zero, so the reply carries an explicit status
            // code.
            int num = a.state;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num, b);
            ProtoWriter.AppendExtensionData(a, b);
        }
        private static RoomMasterKillPlayerAnswer Read(RoomMasterKillPlayerAnswer a, ProtoReader b) {
            int num;
            while((num = b.ReadFieldHeader()) > 0)
                switch(num) {
                case 1:
                    if(a == null)    ProtoReader.NoteObject(a = new RoomMasterKillPlayerAnswer(), b);
                    int num1 = b.ReadInt32();
                    a.state = num1;
                    break;
                default:
                    if(a == null)    ProtoReader.NoteObject(a = new RoomMasterKillPlayerAnswer(), b);
                    b.AppendExtensionData(a);
                    break;
                }
            if(a == null)    ProtoReader.NoteObject(a = new RoomMasterKillPlayerAnswer(), b);
            return a;
        }
        private static void Write(RoomMasterKillPlayerRequest a, ProtoWriter b) {
            if(a.GetType() != typeof(RoomMasterKillPlayerRequest))
                TypeModel.ThrowUnexpectedSubtype(typeof(RoomMasterKillPlayerRequest), a.GetType());
            // Both ids are sent unconditionally, so a zero id is transmitted as a real value
            // instead of being left out.
            int num = a.masterPid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num, b);
            int num1 = a.killedPid;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(num1, b);
            ProtoWriter.AppendExtensionData(a, b);
        }
        private static RoomMasterKillPlayerRequest Read(RoomMasterKillPlayerRequest a, ProtoReader b) {
            int num;
            while((num = b.ReadFieldHeader()) > 0)
                switch(num) {
                case 1:
                    if(a == null)    ProtoReader.NoteObject(a = new RoomMasterKillPlayerRequest(), b);
                    int num1 = b.ReadInt32();
                    a.masterPid = num1;
                    break;
                case 2:
                    if(a == null)    ProtoReader.NoteObject(a = new RoomMasterKillPlayerRequest(), b);
                    int num2 = b.ReadInt32();
                    a.killedPid = num2;
                    break;
                default:
                    if(a == null)    ProtoReader.NoteObject(a = new RoomMasterKillPlayerRequest(), b);
                    b.AppendExtensionData(a);
                    break;
                }
            if(a == null)    ProtoReader.NoteObject(a = new RoomMasterKillPlayerRequest(), b);
            return a;
        }
        private static void Write(RoomPlayerInfo a, ProtoWriter b) {
            if(a.GetType() != typeof(RoomPlayerInfo))
                TypeModel.ThrowUnexpectedSubtype(typeof(RoomPlayerInfo), a.GetType());
            // The seat number is always written, so seat zero is still sent explicitly.
            int num = a.sitNo;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(num, b);
            RemotePlayerInfo _player = a.player;
            if(_player != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                SubItemToken subItemToken = ProtoWriter.StartSubItem(_player, b);
                Write(_player, b);
                ProtoWriter.EndSubItem(subItemToken, b);
            }
            bool flag = a.hasReady;
            // Only true is sent; a false flag leaves the field out, so a reader merging into an
            // existing object keeps a previous true value.
            if(flag) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteBoolean(flag, b);
            }
            bool flag1 = a.onLine;
            if(flag1) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                ProtoWriter.WriteBoolean(flag1, b);
            }
            bool flag2 = a.die;
            if(flag2) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
                ProtoWriter.WriteBoolean(flag2, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
    }
}
