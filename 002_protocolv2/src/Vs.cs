/*
 * Defines protobuf-net message contracts for in-game traffic. The leaf messages are
 * VsGameProcessData (a VsSideType, a countdown and a long sysTime) and VsGamePlayerExec (pid, an
 * execType string and an optional objs string). Wrappers pair a roomId with one nested leaf, each
 * written as a length-prefixed sub-message under its tag. Every class keeps unrecognised fields in
 * its own extensionObject so they survive a read-then-write round trip. The ProtoMemberAttribute
 * numbers and wire types are the contract shared with the peer: renumbering or retyping a member
 * breaks decoding on the other side, while renaming a C# property does not.
 */
namespace protocol.v2 {
    using protocol;
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"VsGameProcessData")]
    public partial class VsGameProcessData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// All three members are required, so each is written even at its zero value; a countdown
        /// of 0 still costs the key byte 0x10 (field 2, varint) plus a 0x00 byte.
        /// </summary>
        private VsSideType _side;
        private int _countdown;
        private long _sysTime;
        /// <summary>
        /// Holds wire fields whose numbers this contract does not declare. It stays null until
        /// protobuf-net asks for it with createIfMissing true, and its contents are written back
        /// out on serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public VsSideType side
        {
            get { return _side; }
            set { _side = value; }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "countdown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int countdown
        {
            get { return _countdown; }
            set { _countdown = value; }
        }
        
        /// <summary>
        /// sysTime is a plain varint (TwosComplement): a non-negative value takes 1 to 9 bytes
        /// depending on its size, and any negative value takes the full 10 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "sysTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long sysTime
        {
            get { return _sysTime; }
            set { _sysTime = value; }
        }
        /// <summary>
        /// The field is passed by ref so Extensible.GetExtensionObject can create and store the
        /// buffer on first need; with createIfMissing false it returns null when nothing unknown
        /// has been read.
        /// </summary>
        private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// Explicit IExtensible implementation that protobuf-net calls. It only forwards to the
        /// private helper, so the extension buffer is reachable through the interface but is not a
        /// public member.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return GetExtensionObject(createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"VsGamePlayerExec")]
    public partial class VsGamePlayerExec : global::ProtoBuf.IExtensible
    {
        private int _pid;
        private string _execType;
        /// <summary>
        /// Initialised to the same empty string named in DefaultValue on objs. protobuf-net skips
        /// writing objs while it equals "", and a reader that finds the field absent keeps this
        /// initial value, so both sides agree on an empty payload without sending any bytes.
        /// </summary>
        private string _objs = @"";
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pid
        {
            get { return _pid; }
            set { _pid = value; }
        }
        
        /// <summary>
        /// execType is a required length-delimited UTF-8 string with no initializer, so a freshly
        /// constructed instance holds null here until it is assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "execType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string execType
        {
            get { return _execType; }
            set { _execType = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(@"")]
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "objs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string objs
        {
            get { return _objs; }
            set { _objs = value; }
        }
        private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return GetExtensionObject(createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"VsGameRoomInfoNotify")]
    public partial class VsGameRoomInfoNotify : global::ProtoBuf.IExtensible
    {
        private VsGameRoomInfo _roomInfo;
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// The nested VsGameRoomInfo has its own optional processData; when that is not sent, it
        /// decodes as null inside this wrapper.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "roomInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public VsGameRoomInfo roomInfo
        {
            get { return _roomInfo; }
            set { _roomInfo = value; }
        }
        private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return GetExtensionObject(createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"VsGamePlayerExecRequest")]
    public partial class VsGamePlayerExecRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same tags and wire types as VsGamePlayerExecNotify, so bytes written from either class
        /// decode into the other.
        /// </summary>
        private int _roomId;
        private VsGamePlayerExec _exec;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "exec", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public VsGamePlayerExec exec
        {
            get { return _exec; }
            set { _exec = value; }
        }
        private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return GetExtensionObject(createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"VsGamePlayerExecNotify")]
    public partial class VsGamePlayerExecNotify : global::ProtoBuf.IExtensible
    {
        private int _roomId;
        private VsGamePlayerExec _exec;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "exec", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public VsGamePlayerExec exec
        {
            get { return _exec; }
            set { _exec = value; }
        }
        private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return GetExtensionObject(createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"VsGameProcessDataNotify")]
    public partial class VsGameProcessDataNotify : global::ProtoBuf.IExtensible
    {
        private int _roomId;
        private VsGameProcessData _processData;
        /// <summary>
        /// Optional with default "": an empty warningInfo is not sent and the receiver keeps "", so
        /// after decoding an empty warning and an absent one cannot be told apart.
        /// </summary>
        private string _warningInfo = @"";
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }
        
        /// <summary>
        /// Written as a length-delimited VsGameProcessData sub-message under tag 2, so its own
        /// required side, countdown and sysTime travel inside it.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "processData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public VsGameProcessData processData
        {
            get { return _processData; }
            set { _processData = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(@"")]
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "warningInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string warningInfo
        {
            get { return _warningInfo; }
            set { _warningInfo = value; }
        }
        private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return GetExtensionObject(createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"VsGamePlayerCountDataNotify")]
    public partial class VsGamePlayerCountDataNotify : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Read-only list with no setter. protobuf-net fills it by adding each decoded element in
        /// place, one tag-1 entry per element. An empty list writes nothing, so a receiver sees an
        /// empty list rather than null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<VsGamePlayerCountData> _playerCountDatas = new global::System.Collections.Generic.List<VsGamePlayerCountData>();
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "playerCountDatas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<VsGamePlayerCountData> playerCountDatas
        {
            get { return _playerCountDatas; }
        }
        private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return GetExtensionObject(createIfMissing); }
    }
}
