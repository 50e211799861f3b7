/*
 * Defines the protobuf-net messages for friend operations: adding, handling an add, deleting,
 * listing, searching by name and fetching one friend's details. Request and answer types come in
 * pairs, with Notify types alongside, and many of them carry a uid or a FriendData record.
 * FriendData is the shared profile shape nested inside notifies and answers, and the list answers
 * hold any number of them. Optional members use a DefaultValue equal to their field initializer,
 * so a default value is not written and an absent field reads back as that same default.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  using ProtoBuf.Meta;
  
  [Serializable, ProtoContract(Name=@"AddFriendRequest")]
  public class AddFriendRequest : IExtensible
  {
    public AddFriendRequest() {}
    
    /// <summary>
    /// uid is a required varint; a uid of 0 is still written, costing two bytes for tag and value.
    /// </summary>
    private int _uid;
    [ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// Holds wire fields this class has no member for, so they are written back out on the next
    /// serialize.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"AddFriendAnswer")]
  public class AddFriendAnswer : IExtensible
  {
    public AddFriendAnswer() {}
    
    /// <summary>
    /// state is a bare int; this class gives no meaning to its values, and as a required member
    /// even 0 is written.
    /// </summary>
    private int _state;
    [ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"AddFriendNotify")]
  public class AddFriendNotify : IExtensible
  {
    public AddFriendNotify() {}
    
    /// <summary>
    /// Required sub-message: FriendData is written length-prefixed under field 1, with its own
    /// required fields written inside it.
    /// </summary>
    private FriendData _fdata;
    [ProtoMember(1, IsRequired = true, Name=@"fdata", DataFormat = DataFormat.Default)]
    public FriendData fdata
    {
      get { return _fdata; }
      set { _fdata = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"HandleAddFriendRequest")]
  public class HandleAddFriendRequest : IExtensible
  {
    public HandleAddFriendRequest() {}
    
    private int _uid;
    [ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// This class fixes no set of values for ender; it is sent as a required int alongside uid.
    /// </summary>
    private int _ender;
    [ProtoMember(2, IsRequired = true, Name=@"ender", DataFormat = DataFormat.TwosComplement)]
    public int ender
    {
      get { return _ender; }
      set { _ender = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"HandleAddFriendAnswer")]
  public class HandleAddFriendAnswer : IExtensible
  {
    public HandleAddFriendAnswer() {}
    
    private int _state;
    [ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    /// <summary>
    /// Optional and null by default; the DefaultValue of null means an unset fdata is skipped on
    /// serialize, and a reader that gets only state sees fdata as null, so check before use.
    /// </summary>
    private FriendData _fdata = default(FriendData);
    [ProtoMember(2, IsRequired = false, Name=@"fdata", DataFormat = DataFormat.Default)]
    [DefaultValue(default(FriendData))]
    public FriendData fdata
    {
      get { return _fdata; }
      set { _fdata = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"HandleAddFriendNotify")]
  public class HandleAddFriendNotify : IExtensible
  {
    public HandleAddFriendNotify() {}
    
    /// <summary>
    /// Declared before fdata but numbered 2; protobuf-net writes members in field-number order, so
    /// fdata (1) goes out first whatever the source order.
    /// </summary>
    private int _ender;
    [ProtoMember(2, IsRequired = true, Name=@"ender", DataFormat = DataFormat.TwosComplement)]
    public int ender
    {
      get { return _ender; }
      set { _ender = value; }
    }
    private FriendData _fdata = default(FriendData);
    [ProtoMember(1, IsRequired = false, Name=@"fdata", DataFormat = DataFormat.Default)]
    [DefaultValue(default(FriendData))]
    public FriendData fdata
    {
      get { return _fdata; }
      set { _fdata = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Profile record shared by the add, handle, list and search messages. Fields 1 to 7 and 16 are
  /// required and always written; 8 to 15 are optional and left out when equal to their defaults,
  /// so a record with online false and guildId 0 spends no bytes on either.
  /// </summary>
  [Serializable, ProtoContract(Name=@"FriendData")]
  public class FriendData : IExtensible
  {
    public FriendData() {}
    
    private int _uid;
    [ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private string _name;
    [ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _portrait;
    [ProtoMember(3, IsRequired = true, Name=@"portrait", DataFormat = DataFormat.Default)]
    public string portrait
    {
      get { return _portrait; }
      set { _portrait = value; }
    }
    private int _level;
    [ProtoMember(4, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _sex;
    [ProtoMember(5, IsRequired = true, Name=@"sex", DataFormat = DataFormat.TwosComplement)]
    public int sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    /// <summary>
    /// nowSid is a required string with no initializer, so it is null until assigned.
    /// </summary>
    private string _nowSid;
    [ProtoMember(6, IsRequired = true, Name=@"nowSid", DataFormat = DataFormat.Default)]
    public string nowSid
    {
      get { return _nowSid; }
      set { _nowSid = value; }
    }
    private int _age;
    [ProtoMember(7, IsRequired = true, Name=@"age", DataFormat = DataFormat.TwosComplement)]
    public int age
    {
      get { return _age; }
      set { _age = value; }
    }
    /// <summary>
    /// false is the default, so only true is written: one tag byte plus one value byte.
    /// </summary>
    private bool _online = default(bool);
    [ProtoMember(8, IsRequired = false, Name=@"online", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool online
    {
      get { return _online; }
      set { _online = value; }
    }
    private int _guildId = default(int);
    [ProtoMember(9, IsRequired = false, Name=@"guildId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int guildId
    {
      get { return _guildId; }
      set { _guildId = value; }
    }
    /// <summary>
    /// Numbered 11 though declared before exp (10); only the field number matters on the wire, so
    /// reordering the source is harmless but renumbering is not.
    /// </summary>
    private string _guildName = @"";
    [ProtoMember(11, IsRequired = false, Name=@"guildName", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string guildName
    {
      get { return _guildName; }
      set { _guildName = value; }
    }
    /// <summary>
    /// exp and birthday are 64-bit; a value such as 5,000,000,000 exceeds int range and needs five
    /// varint bytes.
    /// </summary>
    private long _exp = default(long);
    [ProtoMember(10, IsRequired = false, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    private long _birthday = default(long);
    [ProtoMember(12, IsRequired = false, Name=@"birthday", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long birthday
    {
      get { return _birthday; }
      set { _birthday = value; }
    }
    /// <summary>
    /// latitude and longitude mirror LocalInfo's two ints but are optional here, so a coordinate of
    /// exactly 0 is not written and reads back the same as an absent one.
    /// </summary>
    private int _latitude = default(int);
    [ProtoMember(13, IsRequired = false, Name=@"latitude", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int latitude
    {
      get { return _latitude; }
      set { _latitude = value; }
    }
    private int _longitude = default(int);
    [ProtoMember(14, IsRequired = false, Name=@"longitude", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int longitude
    {
      get { return _longitude; }
      set { _longitude = value; }
    }
    /// <summary>
    /// clientCity starts as "" and is skipped on the wire when empty, so a message that omits it
    /// reads back as "" rather than null.
    /// </summary>
    private string _clientCity = @"";
    [ProtoMember(15, IsRequired = false, Name=@"clientCity", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string clientCity
    {
      get { return _clientCity; }
      set { _clientCity = value; }
    }
    /// <summary>
    /// Required nested SynopsisPlayerInfo under field 16; with no initializer it is null on a new
    /// FriendData.
    /// </summary>
    private SynopsisPlayerInfo _playerInfo;
    [ProtoMember(16, IsRequired = true, Name=@"playerInfo", DataFormat = DataFormat.Default)]
    public SynopsisPlayerInfo playerInfo
    {
      get { return _playerInfo; }
      set { _playerInfo = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"GetFriendsRequest")]
  public class GetFriendsRequest : IExtensible
  {
    /// <summary>
    /// Has no fields, so a fresh instance serializes to zero bytes; only unknown fields kept in
    /// extensionObject can add any.
    /// </summary>
    public GetFriendsRequest() {}
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"GetFriendsAnswer")]
  public class GetFriendsAnswer : IExtensible
  {
    public GetFriendsAnswer() {}
    
    /// <summary>
    /// Read-only with no setter: protobuf-net adds decoded entries to this existing list, so
    /// deserializing into an instance that already holds friends appends rather than replaces. An
    /// empty list writes nothing, and each entry goes out as its own field-1 sub-message.
    /// </summary>
    private readonly List<FriendData> _friends = new List<FriendData>();
    [ProtoMember(1, Name=@"friends", DataFormat = DataFormat.Default)]
    public List<FriendData> friends
    {
      get { return _friends; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"DeleteFriendRequest")]
  public class DeleteFriendRequest : IExtensible
  {
    public DeleteFriendRequest() {}
    
    private int _uid;
    [ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"DeleteFriendAnswer")]
  public class DeleteFriendAnswer : IExtensible
  {
    public DeleteFriendAnswer() {}
    
    /// <summary>
    /// Carries a uid next to the state code; both are required and written even when 0.
    /// </summary>
    private int _uid;
    [ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private int _state;
    [ProtoMember(2, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries only the uid, so no FriendData comes with this message.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DeleteFriendNotify")]
  public class DeleteFriendNotify : IExtensible
  {
    public DeleteFriendNotify() {}
    
    private int _uid;
    [ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"FindFriendByNameRequest")]
  public class FindFriendByNameRequest : IExtensible
  {
    public FindFriendByNameRequest() {}
    
    /// <summary>
    /// The search name is a required string that starts as null; no length or format check is made
    /// here.
    /// </summary>
    private string _name;
    [ProtoMember(1, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"FindFriendByNameAnswer")]
  public class FindFriendByNameAnswer : IExtensible
  {
    public FindFriendByNameAnswer() {}
    
    /// <summary>
    /// Same shape as GetFriendsAnswer.friends: read-only, filled by appending, and empty when no
    /// entries were sent.
    /// </summary>
    private readonly List<FriendData> _friends = new List<FriendData>();
    [ProtoMember(1, Name=@"friends", DataFormat = DataFormat.Default)]
    public List<FriendData> friends
    {
      get { return _friends; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"GetFriendDataRequest")]
  public class GetFriendDataRequest : IExtensible
  {
    public GetFriendDataRequest() {}
    
    /// <summary>
    /// Named id rather than uid, but on the wire it has the same shape as uid in the other
    /// requests: a required int under field 1.
    /// </summary>
    private int _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [Serializable, ProtoContract(Name=@"GetFriendDataAnswer")]
  public class GetFriendDataAnswer : IExtensible
  {
    public GetFriendDataAnswer() {}
    
    /// <summary>
    /// Unlike the other friend answers, this one nests FriendInfoData, not FriendData, as a
    /// required length-prefixed sub-message.
    /// </summary>
    private FriendInfoData _fdata;
    [ProtoMember(1, IsRequired = true, Name=@"fdata", DataFormat = DataFormat.Default)]
    public FriendInfoData fdata
    {
      get { return _fdata; }
      set { _fdata = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
