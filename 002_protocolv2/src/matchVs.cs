/*
 * Declares protobuf-net message contracts for matching players into a versus game, running it and
 * reviewing past results. Most match messages carry a required or optional string token that ties
 * requests, answers and notifications to one another. Players appear as nested SynopsisPlayerInfo
 * sub-messages. VsGameRoomInfo composes lists of VsGamePlayerInfo and VsGameCard plus an optional
 * VsGameProcessData from Vs.cs, and VsEndGameNotify reuses VsGameCard. Required members are always
 * written. Optional scalars carry a DefaultValue equal to their initializer, so default values are
 * omitted on the wire and restored by the initializer on read.
 */
namespace protocol.v2 {
    using protocol;
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VsYueAnswer")]
    public partial class VsYueAnswer : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// ok is a required bool sent as a varint, so false is still sent explicitly (bytes 0x08
        /// 0x00) instead of being left out.
        /// </summary>
        private bool _ok;
        private int _targetPid;
        private VsGameType _type;
        /// <summary>
        /// The initializer and the DefaultValue on token must stay equal. An omitted field decodes
        /// as the initializer, so if they differed, a sender's "" would arrive as the initializer's
        /// value.
        /// </summary>
        private string _token = @"";
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// ProtoMember is the same attribute class as the ProtoMemberAttribute used by the other
        /// classes; C# lets the Attribute suffix be dropped, and the contract is unaffected.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ok", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool ok
        {
            get { return _ok; }
            set { _ok = value; }
        }
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"targetPid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int targetPid
        {
            get { return _targetPid; }
            set { _targetPid = value; }
        }
        
        /// <summary>
        /// The enum travels as the varint of its underlying number, so it is the numeric values of
        /// VsGameType members that both peers must agree on.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public VsGameType type
        {
            get { return _type; }
            set { _type = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(@"")]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string token
        {
            get { return _token; }
            set { _token = value; }
        }
        /// <summary>
        /// Fields numbered other than 1 to 4 that arrive in a VsYueAnswer payload are kept in this
        /// buffer and written out again on serialization.
        /// </summary>
        private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return GetExtensionObject(createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"VsBeiYueNotify")]
    public partial class VsBeiYueNotify : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// VsBeiYueNotify and VsBeiYueOffLineNotify declare the same tags, types and required
        /// flags. Their wire forms are therefore identical, and which one a payload is must be
        /// known from outside the bytes.
        /// </summary>
        private VsGameType _type;
        /// <summary>
        /// Written under tag 2 as a length-delimited SynopsisPlayerInfo sub-message.
        /// </summary>
        private SynopsisPlayerInfo _sender;
        private string _token;
        /// <summary>
        /// createTime is a required int64 varint, so 0 is still written, and any negative value
        /// takes 10 bytes.
        /// </summary>
        private long _createTime;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public VsGameType type
        {
            get { return _type; }
            set { _type = value; }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "sender", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public  SynopsisPlayerInfo sender
        {
            get { return _sender; }
            set { _sender = value; }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public  string token
        {
            get { return _token; }
            set { _token = value; }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = "createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public  long createTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }
        private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return GetExtensionObject(createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"VsBeiYueOffLineNotify")]
    public partial class VsBeiYueOffLineNotify : global::ProtoBuf.IExtensible
    {
        private VsGameType _type;
        private SynopsisPlayerInfo _sender;
        private string _token;
        private long _createTime;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public VsGameType type
        {
            get { return _type; }
            set { _type = value; }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "sender", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public  SynopsisPlayerInfo sender
        {
            get { return _sender; }
            set { _sender = value; }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public  string token
        {
            get { return _token; }
            set { _token = value; }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = "createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public  long createTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }
        private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return GetExtensionObject(createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"VsApplyYueRequest")]
    public partial class VsApplyYueRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tags 1 and 2 match token and apply in VsApplyYueNotify, so a request payload decodes as
        /// a notify whose players list is empty.
        /// </summary>
        private string _token;
        private bool _apply;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public  string token
        {
            get { return _token; }
            set { _token = value; }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "apply", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public  bool apply
        {
            get { return _apply; }
            set { _apply = value; }
        }
        private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return GetExtensionObject(createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"VsApplyYueNotify")]
    public partial class VsApplyYueNotify : global::ProtoBuf.IExtensible
    {
        private string _token;
        private bool _apply;
        /// <summary>
        /// players is repeated tag 3 with only a getter. Decoding appends each SynopsisPlayerInfo
        /// to this instance's list, so merging into an already filled object adds to its entries
        /// instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SynopsisPlayerInfo> _players = new global::System.Collections.Generic.List<SynopsisPlayerInfo>();
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public  string token
        {
            get { return _token; }
            set { _token = value; }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "apply", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public  bool apply
        {
            get { return _apply; }
            set { _apply = value; }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "players", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SynopsisPlayerInfo> players
        {
            get { return _players; }
        }
        private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return GetExtensionObject(createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"VsQuitRequest")]
    public partial class VsQuitRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// One required string at tag 1, the same shape as VsPlayerPreparedRequest, so the two
        /// payloads are byte-for-byte interchangeable.
        /// </summary>
        private string _token;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string token
        {
            get { return _token; }
            set { _token = value; }
        }
        private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return GetExtensionObject(createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"VsQuitNotify")]
    public partial class VsQuitNotify : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// tag 1 here has the same number and string type as the token in VsQuitRequest, and
        /// quitPlayer adds a SynopsisPlayerInfo sub-message at tag 2.
        /// </summary>
        private string _token;
        private SynopsisPlayerInfo _quitPlayer;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public  string token
        {
            get { return _token; }
            set { _token = value; }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "quitPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public  SynopsisPlayerInfo quitPlayer
        {
            get { return _quitPlayer; }
            set { _quitPlayer = value; }
        }
        private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return GetExtensionObject(createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"VsPlayerPreparedRequest")]
    public partial class VsPlayerPreparedRequest : global::ProtoBuf.IExtensible
    {
        private string _token;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public  string token
        {
            get { return _token; }
            set { _token = value; }
        }
        private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return GetExtensionObject(createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"VsBeginNotify")]
    public partial class VsBeginNotify : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// token keeps tag 1 as in the request messages, but type sits at tag 2 here and at tag 3
        /// in VsYueAnswer. Fields with the same name cannot be assumed to share a number across
        /// these contracts.
        /// </summary>
        private string _token;
        private VsGameType _type;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public  string token
        {
            get { return _token; }
            set { _token = value; }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public  VsGameType type
        {
            get { return _type; }
            set { _type = value; }
        }
        private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return GetExtensionObject(createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"VsGameLogRequest")]
    public partial class VsGameLogRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The request puts pageNo at tag 1 and totalCount at tag 2, while VsGameLogAnswer uses
        /// tags 3 and 2. Each contract's numbering must be kept on its own.
        /// </summary>
        private int _pageNo;
        private int _totalCount;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return GetExtensionObject(createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"VsGameLogData")]
    public partial class VsGameLogData : global::ProtoBuf.IExtensible
    {
        private SynopsisPlayerInfo _targetInfo;
        /// <summary>
        /// win and lose are required, so an entry with 0 and 0 still carries key 0x10 with value
        /// 0x00 and key 0x18 with value 0x00.
        /// </summary>
        private int _win;
        private int _lose;
        private long _lastPk;
        /// <summary>
        /// Starts at LikeRelationShip.I_LIKE_HER, matching its DefaultValue. An entry with that
        /// value sends no tag-5 bytes, and the reader restores it from this initializer, so a
        /// default value and an absent one decode identically.
        /// </summary>
        private LikeRelationShip _relationShip = LikeRelationShip.I_LIKE_HER;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "targetInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SynopsisPlayerInfo targetInfo
        {
            get { return _targetInfo; }
            set { _targetInfo = value; }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int win
        {
            get { return _win; }
            set { _win = value; }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "lose", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int lose
        {
            get { return _lose; }
            set { _lose = value; }
        }
        
        /// <summary>
        /// lastPk is a required int64 varint, so it is sent even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = "lastPk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lastPk
        {
            get { return _lastPk; }
            set { _lastPk = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(LikeRelationShip.I_LIKE_HER)]
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "relationShip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public LikeRelationShip relationShip
        {
            get { return _relationShip; }
            set { _relationShip = value; }
        }
        private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return GetExtensionObject(createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"VsGameLogAnswer")]
    public partial class VsGameLogAnswer : global::ProtoBuf.IExtensible
    {
        private int _totalCount;
        private int _pageNo;
        /// <summary>
        /// logList holds tag 1 although it is declared after the two ints; declaration order has no
        /// effect because each member is identified by its ProtoMember number. A page with no
        /// entries writes no tag-1 bytes and decodes to an empty list, not null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<VsGameLogData> _logList = new global::System.Collections.Generic.List<VsGameLogData>();
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "logList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<VsGameLogData> logList
        {
            get { return _logList; }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "pageNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNo
        {
            get { return _pageNo; }
            set { _pageNo = value; }
        }
        private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return GetExtensionObject(createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"VsEndGameNotify")]
    public partial class VsEndGameNotify : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Every member of VsEndGameNotify is optional, and each initializer equals its
        /// DefaultValue. An instance left at RED, roomId 0, an empty token, NORMAL and two empty
        /// lists therefore serializes to zero bytes and decodes back to the same state.
        /// </summary>
        private VsSideType _side = VsSideType.RED;
        private readonly global::System.Collections.Generic.List<SynopsisPlayerInfo> _players = new global::System.Collections.Generic.List<SynopsisPlayerInfo>();
        /// <summary>
        /// default(int) is 0, both here and in the DefaultValue attribute, so a roomId of 0 is
        /// never put on the wire and a missing roomId reads back as 0.
        /// </summary>
        private int _roomId = default(int);
        private string _token = @"";
        /// <summary>
        /// Uses the same VsGameCard element type as VsGameRoomInfo.cards; each card is written as
        /// its own tag-5 sub-message, in list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<VsGameCard> _cards = new global::System.Collections.Generic.List<VsGameCard>();
        /// <summary>
        /// Only a value other than NORMAL is sent, as the varint of its number under tag 6.
        /// </summary>
        private VsEndGameReasonType _endReasonType = VsEndGameReasonType.NORMAL;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::System.ComponentModel.DefaultValue(VsSideType.RED)]
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public VsSideType side
        {
            get { return _side; }
            set { _side = value; }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "players", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SynopsisPlayerInfo> players
        {
            get { return _players; }
        }
        
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(@"")]
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string token
        {
            get { return _token; }
            set { _token = value; }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<VsGameCard> cards
        {
            get { return _cards; }
        }
        
        [global::System.ComponentModel.DefaultValue(VsEndGameReasonType.NORMAL)]
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = "endReasonType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public VsEndGameReasonType endReasonType
        {
            get { return _endReasonType; }
            set { _endReasonType = value; }
        }
        private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return GetExtensionObject(createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"VsGameCard")]
    public partial class VsGameCard : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// x and y are required, so a card at 0,0 still writes key 0x08 with 0x00 and key 0x10 with
        /// 0x00. Under TwosComplement a negative coordinate is sign-extended and takes 10 bytes
        /// instead of 1 or 2.
        /// </summary>
        private int _x;
        private int _y;
        /// <summary>
        /// Defaults to RED here and in DefaultValue, so only a non-RED side puts tag-3 bytes on the
        /// wire.
        /// </summary>
        private VsSideType _side = VsSideType.RED;
        /// <summary>
        /// Optional with an empty default, so a card with no param string costs nothing beyond x, y
        /// and a non-default side.
        /// </summary>
        private string _param = @"";
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int x
        {
            get { return _x; }
            set { _x = value; }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int y
        {
            get { return _y; }
            set { _y = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(VsSideType.RED)]
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public VsSideType side
        {
            get { return _side; }
            set { _side = value; }
        }
        
        [global::System.ComponentModel.DefaultValue(@"")]
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "param", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string param
        {
            get { return _param; }
            set { _param = value; }
        }
        private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return GetExtensionObject(createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"VsGamePlayerInfo")]
    public partial class VsGamePlayerInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Pairs one SynopsisPlayerInfo sub-message with a VsSideType. Both are required, so side
        /// is written even when its numeric value is 0.
        /// </summary>
        private SynopsisPlayerInfo _player;
        private VsSideType _side;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "player", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SynopsisPlayerInfo player
        {
            get { return _player; }
            set { _player = value; }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public VsSideType side
        {
            get { return _side; }
            set { _side = value; }
        }
        private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return GetExtensionObject(createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"VsGameRoomInfo")]
    public partial class VsGameRoomInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// roomId and gameType are required, while the two lists and processData are optional. A
        /// room sent with no players, no cards and no processData decodes with two empty lists and
        /// a null processData.
        /// </summary>
        private int _roomId;
        private VsGameType _gameType;
        private VsGameProcessData _processData = null;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "gameType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public VsGameType gameType
        {
            get { return _gameType; }
            set { _gameType = value; }
        }
        
        /// <summary>
        /// This readonly backing list is declared next to its property instead of with the other
        /// fields. It is created here, so player is never null, and decoding adds each tag-3
        /// VsGamePlayerInfo to it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<VsGamePlayerInfo> _player = new global::System.Collections.Generic.List<VsGamePlayerInfo>();
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = "player", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<VsGamePlayerInfo> player
        {
            get { return _player; }
        }
        
        /// <summary>
        /// Same pattern as _player, for tag 4: the getter-only list receives each decoded
        /// VsGameCard in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<VsGameCard> _cards = new global::System.Collections.Generic.List<VsGameCard>();
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = "cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<VsGameCard> cards
        {
            get { return _cards; }
        }
        
        /// <summary>
        /// DefaultValue(null) matches the null initializer. A null processData writes nothing at
        /// tag 5, while a non-null one is written as a full nested VsGameProcessData whose three
        /// members are required.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = "processData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public VsGameProcessData processData
        {
            get { return _processData; }
            set { _processData = value; }
        }
        private global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// Exposes the room's extension buffer to protobuf-net through IExtensible, so unknown tags
        /// beyond 5 are preserved like those of the nested messages.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return GetExtensionObject(createIfMissing); }
    }
}
