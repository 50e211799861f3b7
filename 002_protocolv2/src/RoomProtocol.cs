#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocol.v2
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BaseRoomInfo")]
    public partial class BaseRoomInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1 is required, so it is always written, even when the enum holds its zero value.
        /// It is encoded as a varint of the enum's numeric value under key byte 0x08 (field 1
        /// shifted left three, wire type 0).
        /// </summary>
        private CreateTeamType _createTeamType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"createTeamType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public CreateTeamType createTeamType
        {
            get { return _createTeamType; }
            set { _createTeamType = value; }
        }
        /// <summary>
        /// Required, so a roomId of 0 is still emitted. TwosComplement means a plain varint: 300
        /// takes two bytes, while any negative id costs ten, because the sign extends to 64 bits.
        /// </summary>
        private int _roomId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }
        /// <summary>
        /// Optional with DefaultValue 0. protobuf-net skips writing it when it equals 0, and a
        /// reader that finds no tag 3 keeps the field's initial 0, so a masterPid of 0 and a
        /// masterPid that was never sent cannot be told apart.
        /// </summary>
        private int _masterPid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"masterPid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int masterPid
        {
            get { return _masterPid; }
            set { _masterPid = value; }
        }
        /// <summary>
        /// Readonly and getter-only: the deserializer adds each incoming element to this existing
        /// list rather than assigning a new one, so merging into an instance that already has ids
        /// appends instead of replacing. Without IsPacked, each id goes out as its own tag-4
        /// key/value pair, so three ids produce three pairs.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _sayIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"sayIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> sayIds
        {
            get { return _sayIds; }
        }

        /// <summary>
        /// Sent together with pwdEffect at field 6. Both are required, so a room that never set
        /// them still carries pwd 0 and pwdEffect false explicitly on the wire.
        /// </summary>
        private int _pwd;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"pwd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pwd
        {
            get { return _pwd; }
            set { _pwd = value; }
        }
        private bool _pwdEffect;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"pwdEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool pwdEffect
        {
            get { return _pwdEffect; }
            set { _pwdEffect = value; }
        }
        /// <summary>
        /// Optional bool. False is not written at all; true is sent as varint 1 under key 0x38
        /// (field 7, wire type 0).
        /// </summary>
        private bool _inGame;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"inGame", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool inGame
        {
            get { return _inGame; }
            set { _inGame = value; }
        }
        /// <summary>
        /// Holds fields read from the stream that this contract does not map, such as a tag 8 from
        /// a peer with a wider schema, so that they are written back out. It stays null until
        /// protobuf-net asks for it with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IExtensible
        /// reference. Extensible.GetExtensionObject fills the backing field through the ref
        /// parameter when createIfMissing is true, and otherwise returns whatever is stored, which
        /// may be null. Every class below repeats this same pair.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RoomPlayerInfo")]
    public partial class RoomPlayerInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// sitNo is the only required member of RoomPlayerInfo, so a seat can be sent with sitNo
        /// alone when player is null and all three flags are false.
        /// </summary>
        private int _sitNo;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"sitNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sitNo
        {
            get { return _sitNo; }
            set { _sitNo = value; }
        }
        /// <summary>
        /// Nested message, written length-delimited under key 0x12. A null player is omitted, and a
        /// reader that sees no tag 2 leaves the property null, so consumers must check it before
        /// dereferencing.
        /// </summary>
        private RemotePlayerInfo _player;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RemotePlayerInfo player
        {
            get { return _player; }
            set { _player = value; }
        }
        /// <summary>
        /// hasReady, onLine and die are each optional bools that default to false. Only true values
        /// reach the wire, so a player with all three false adds nothing to the message beyond
        /// sitNo and player.
        /// </summary>
        private bool _hasReady;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"hasReady", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool hasReady
        {
            get { return _hasReady; }
            set { _hasReady = value; }
        }
        private bool _onLine;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"onLine", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool onLine
        {
            get { return _onLine; }
            set { _onLine = value; }
        }
        private bool _die;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"die", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool die
        {
            get { return _die; }
            set { _die = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"UserGameData")]
    public partial class UserGameData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so job is written on every UserGameData, 0 included.
        /// </summary>
        private int _job;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"job", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int job
        {
            get { return _job; }
            set { _job = value; }
        }
        /// <summary>
        /// Starts as "" to match DefaultValue(""). An empty string is therefore skipped when
        /// writing, and a missing tag 2 reads back as "" rather than null. Changing only the
        /// initializer or only the attribute would break this match.
        /// </summary>
        private string _objs = "";
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"objs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string objs
        {
            get { return _objs; }
            set { _objs = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RoomGameInfo")]
    public partial class RoomGameInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Every member of RoomGameInfo is optional. An instance whose three ints are 0 and whose
        /// two references are null, with no extension data, serializes to zero bytes.
        /// </summary>
        private int _idiotUid;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"idiotUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int idiotUid
        {
            get { return _idiotUid; }
            set { _idiotUid = value; }
        }
        private int _standUid;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"standUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int standUid
        {
            get { return _standUid; }
            set { _standUid = value; }
        }
        /// <summary>
        /// Written as a length-prefixed submessage under key 0x1A (field 3, wire type 2). It is
        /// omitted when null.
        /// </summary>
        private UserGameData _userData;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"userData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public UserGameData userData
        {
            get { return _userData; }
            set { _userData = value; }
        }
        /// <summary>
        /// ProcessData is serialized by its own contract. This class decides only whether it
        /// appears at field 4, and a null value is skipped.
        /// </summary>
        private ProcessData _processData;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"processData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ProcessData processData
        {
            get { return _processData; }
            set { _processData = value; }
        }
        /// <summary>
        /// Optional, defaulting to 0, so a banPlayerId of 0 is indistinguishable from the field
        /// never being sent.
        /// </summary>
        private int _banPlayerId;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"banPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int banPlayerId
        {
            get { return _banPlayerId; }
            set { _banPlayerId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoomInfo")]
    public partial class RoomInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required nested message at field 1. protobuf-net writes members in field-number order,
        /// so it precedes players and gameInfo in the output.
        /// </summary>
        private BaseRoomInfo _baseInfo;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"baseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public BaseRoomInfo baseInfo
        {
            get { return _baseInfo; }
            set { _baseInfo = value; }
        }
        /// <summary>
        /// Each RoomPlayerInfo is written as its own length-delimited tag-2 entry, in list order,
        /// so readers get players in the order they were added. Deserializing into an existing
        /// RoomInfo appends to this list rather than replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RoomPlayerInfo> _players = new global::System.Collections.Generic.List<RoomPlayerInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoomPlayerInfo> players
        {
            get { return _players; }
        }

        /// <summary>
        /// Optional. Null means no tag 3 at all, whereas an empty RoomGameInfo is still sent, as
        /// key 0x1A followed by a zero length.
        /// </summary>
        private RoomGameInfo _gameInfo;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"gameInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RoomGameInfo gameInfo
        {
            get { return _gameInfo; }
            set { _gameInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CreateRoomRequest")]
    public partial class CreateRoomRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both members are required, so even a zero pwd is sent. When both values are non-negative
        /// and below 128, the message is exactly four bytes: key 0x08, the enum value, key 0x10 and
        /// the pwd value.
        /// </summary>
        private CreateTeamType _createTeamType;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"createTeamType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public CreateTeamType createTeamType
        {
            get { return _createTeamType; }
            set { _createTeamType = value; }
        }
        private int _pwd;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"pwd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pwd
        {
            get { return _pwd; }
            set { _pwd = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CreateRoomAnswer")]
    public partial class CreateRoomAnswer : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// roomId is tag 1 and createTeamType is tag 2 here, the reverse of the order in
        /// BaseRoomInfo, so the field numbers must not be copied between these contracts.
        /// </summary>
        private int _roomId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }
        private CreateTeamType _createTeamType;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"createTeamType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public CreateTeamType createTeamType
        {
            get { return _createTeamType; }
            set { _createTeamType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterRoomRequest")]
    public partial class EnterRoomRequest : global::ProtoBuf.IExtensible
    {
        private int _roomId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }
        /// <summary>
        /// Initialized to NORMAL_SIX to match its DefaultValue. Setting type to NORMAL_SIX writes
        /// nothing for tag 2, and the reader, finding no tag 2, keeps NORMAL_SIX from this
        /// initializer. Any other value is sent as a varint.
        /// </summary>
        private CreateTeamType _type = CreateTeamType.NORMAL_SIX;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(CreateTeamType.NORMAL_SIX)]
        public CreateTeamType type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// pwd and activity are both required, so every EnterRoomRequest carries them, even as 0
        /// and false; only type may be left off the wire.
        /// </summary>
        private int _pwd;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"pwd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pwd
        {
            get { return _pwd; }
            set { _pwd = value; }
        }
        private bool _activity;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"activity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool activity
        {
            get { return _activity; }
            set { _activity = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"EnterRoomAnswer")]
    public partial class EnterRoomAnswer : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required status value, always sent. roomInfo beside it is optional, so a reader must
        /// allow for roomInfo being null whatever state holds.
        /// </summary>
        private int _state;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// When present, roomInfo carries the whole RoomInfo tree, including the base info, every
        /// player and any game data, as one nested submessage under key 0x12.
        /// </summary>
        private RoomInfo _roomInfo;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"roomInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RoomInfo roomInfo
        {
            get { return _roomInfo; }
            set { _roomInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RoomPwdSettingRequest")]
    public partial class RoomPwdSettingRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same field numbers and types as RoomPwdSettingNotify (an int at tag 1 and a bool at tag
        /// 2, both required), so bytes written from one decode as the other.
        /// </summary>
        private int _pwd;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pwd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pwd
        {
            get { return _pwd; }
            set { _pwd = value; }
        }
        private bool _roomEffect;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"roomEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool roomEffect
        {
            get { return _roomEffect; }
            set { _roomEffect = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RoomPwdSettingNotify")]
    public partial class RoomPwdSettingNotify : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both members are required, so the notify always states pwd and roomEffect explicitly,
        /// even when they are 0 and false.
        /// </summary>
        private int _pwd;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pwd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pwd
        {
            get { return _pwd; }
            set { _pwd = value; }
        }
        private bool _roomEffect;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"roomEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool roomEffect
        {
            get { return _roomEffect; }
            set { _roomEffect = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"EnterRoomNotify")]
    public partial class EnterRoomNotify : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Marked required here, unlike RoomPlayerInfo.player, which is optional and defaults to
        /// null. It is this message's only member.
        /// </summary>
        private RoomPlayerInfo _player;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public RoomPlayerInfo player
        {
            get { return _player; }
            set { _player = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ExitRoomRequest")]
    public partial class ExitRoomRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// No mapped members: an instance serializes to zero bytes unless unknown fields were
        /// captured in its extension object.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ExitRoomAnswer")]
    public partial class ExitRoomAnswer : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The only mapped member, required, so even a state of 0 is sent as two bytes: 0x08 then
        /// 0x00.
        /// </summary>
        private int _state;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ExitRoomNotify")]
    public partial class ExitRoomNotify : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// roleId and masterPid are required here, although masterPid is optional in BaseRoomInfo.
        /// pwd and pwdEffect at tags 3 and 4 are optional and skipped when 0 or false.
        /// </summary>
        private int _roleId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
        private int _masterPid;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"masterPid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int masterPid
        {
            get { return _masterPid; }
            set { _masterPid = value; }
        }
        private int _pwd;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"pwd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pwd
        {
            get { return _pwd; }
            set { _pwd = value; }
        }
        private bool _pwdEffect;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"pwdEffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool pwdEffect
        {
            get { return _pwdEffect; }
            set { _pwdEffect = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ChangeReadyRequest")]
    public partial class ChangeReadyRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// readyState is an int rather than a bool, so any value passes through unchanged. A
        /// negative value would cost ten bytes as a TwosComplement varint.
        /// </summary>
        private int _readyState;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"readyState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int readyState
        {
            get { return _readyState; }
            set { _readyState = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ChangeReadyNotify")]
    public partial class ChangeReadyNotify : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Pairs a required roleId with the same required int readyState that ChangeReadyRequest
        /// carries.
        /// </summary>
        private int _roleId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
        private int _readyState;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"readyState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int readyState
        {
            get { return _readyState; }
            set { _readyState = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ChangeRoomSitNoRequest")]
    public partial class ChangeRoomSitNoRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required seat number at tag 1, the same tag and encoding as RoomPlayerInfo.sitNo.
        /// </summary>
        private int _sitNo;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"sitNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sitNo
        {
            get { return _sitNo; }
            set { _sitNo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ChangeRoomSitNoAnswer")]
    public partial class ChangeRoomSitNoAnswer : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The answer echoes sitNo at tag 2 next to the required state at tag 1, so both values
        /// arrive together even when either is 0.
        /// </summary>
        private int _state;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }
        private int _sitNo;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"sitNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sitNo
        {
            get { return _sitNo; }
            set { _sitNo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"QuickJoinGameRequest")]
    public partial class QuickJoinGameRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// uid and roomType are both required and sent as varints; roomType uses the numeric value
        /// of CreateTeamType.
        /// </summary>
        private int _uid;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        private CreateTeamType _roomType;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"roomType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public CreateTeamType roomType
        {
            get { return _roomType; }
            set { _roomType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"EnterAlgorithmRequest")]
    public partial class EnterAlgorithmRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A single required CreateTeamType at tag 1; an instance always encodes to at least two
        /// bytes.
        /// </summary>
        private CreateTeamType _roomType;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"roomType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public CreateTeamType roomType
        {
            get { return _roomType; }
            set { _roomType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"EnterAlgorithmNotify")]
    public partial class EnterAlgorithmNotify : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// isShowExit is a required int, not a bool, so 0 is sent explicitly as two bytes: key 0x08
        /// and value 0x00.
        /// </summary>
        private int _isShowExit;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"isShowExit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int isShowExit
        {
            get { return _isShowExit; }
            set { _isShowExit = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ExitAlgorithmRequest")]
    public partial class ExitAlgorithmRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Like ExitRoomRequest, it has no mapped members and encodes to nothing beyond any
        /// captured extension data.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"ExitAlgorithmNotify")]
    public partial class ExitAlgorithmNotify : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so teamId is always written ahead of the sits entries.
        /// </summary>
        private int _teamId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"teamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int teamId
        {
            get { return _teamId; }
            set { _teamId = value; }
        }
        /// <summary>
        /// Repeated and unpacked like sayIds: one tag-2 pair per seat. An empty list writes
        /// nothing, so a reader gets the same empty list whether no seats were sent or the field
        /// was absent. Deserializing into an existing instance appends to it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _sits = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"sits", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> sits
        {
            get { return _sits; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CreateTeamRequest")]
    public partial class CreateTeamRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1 is a required CreateTeamType varint, written even when the enum is at its zero
        /// value.
        /// </summary>
        private CreateTeamType _teamType;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"teamType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public CreateTeamType teamType
        {
            get { return _teamType; }
            set { _teamType = value; }
        }
        /// <summary>
        /// This pwd is a bool, encoded as varint 0 or 1, unlike the int pwd at tag 2 of
        /// CreateRoomRequest, so the two requests differ in type at that tag despite the shared
        /// name.
        /// </summary>
        private bool _pwd;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"pwd", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool pwd
        {
            get { return _pwd; }
            set { _pwd = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CreateTeamAnswer")]
    public partial class CreateTeamAnswer : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required teamId at tag 1 and teamType at tag 2, the same order as roomId and
        /// createTeamType in CreateRoomAnswer.
        /// </summary>
        private int _teamId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"teamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int teamId
        {
            get { return _teamId; }
            set { _teamId = value; }
        }
        private CreateTeamType _teamType;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"teamType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public CreateTeamType teamType
        {
            get { return _teamType; }
            set { _teamType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
