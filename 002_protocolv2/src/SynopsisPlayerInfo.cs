/*
 * Carries a player's profile as a protobuf-net message. Members 1 to 5 (uid, name, portrait, sex,
 * level) are marked required, so the int members among them are encoded even when 0. Members 6 to
 * 15 are optional and are left off the wire while they still hold their declared default.
 * UpdateRoleAnswer and UpdateRoleRequest embed this type as their info field, and it in turn nests
 * a LocalInfo. Fields a sender adds that this class does not declare are kept in the extension
 * object, so they can be written back out.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"SynopsisPlayerInfo")]
  public class SynopsisPlayerInfo : IExtensible
  {
    public SynopsisPlayerInfo() {}
    
    private int _uid;
    /// <summary>
    /// TwosComplement means a plain varint, so a small uid takes one or two bytes while a negative
    /// one such as -1 is sign-extended and takes ten.
    /// </summary>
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
    private int _sex;
    [ProtoMember(4, IsRequired = true, Name=@"sex", DataFormat = DataFormat.TwosComplement)]
    public int sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    private int _level;
    [ProtoMember(5, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// From here on each member carries a DefaultValue equal to its initializer. A false onLine, a
    /// zero count or an empty string is therefore not sent, and a freshly decoded instance that got
    /// no such field holds the same default, so "sent as default" and "not sent" look identical to
    /// the receiver.
    /// </summary>
    private bool _onLine = default(bool);
    [ProtoMember(6, IsRequired = false, Name=@"onLine", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool onLine
    {
      get { return _onLine; }
      set { _onLine = value; }
    }
    private int _age = default(int);
    [ProtoMember(7, IsRequired = false, Name=@"age", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int age
    {
      get { return _age; }
      set { _age = value; }
    }
    /// <summary>
    /// Nested message written as a length-delimited sub-item; a null value is simply omitted, and
    /// decoding without field 8 leaves it null.
    /// </summary>
    private LocalInfo _localInfo = null;
    [ProtoMember(8, IsRequired = false, Name=@"localInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public LocalInfo localInfo
    {
      get { return _localInfo; }
      set { _localInfo = value; }
    }
    /// <summary>
    /// A long, so values beyond the int range survive; it travels as a varint like the int members.
    /// </summary>
    private long _birthday = default(long);
    [ProtoMember(9, IsRequired = false, Name=@"birthday", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long birthday
    {
      get { return _birthday; }
      set { _birthday = value; }
    }
    private string _clientCity = @"";
    [ProtoMember(10, IsRequired = false, Name=@"clientCity", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string clientCity
    {
      get { return _clientCity; }
      set { _clientCity = value; }
    }
    private string _signInfo = @"";
    [ProtoMember(11, IsRequired = false, Name=@"signInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string signInfo
    {
      get { return _signInfo; }
      set { _signInfo = value; }
    }
    private int _likeCount = default(int);
    [ProtoMember(12, IsRequired = false, Name=@"likeCount", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int likeCount
    {
      get { return _likeCount; }
      set { _likeCount = value; }
    }
    private int _friendCount = default(int);
    [ProtoMember(13, IsRequired = false, Name=@"friendCount", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int friendCount
    {
      get { return _friendCount; }
      set { _friendCount = value; }
    }
    private string _games = @"";
    [ProtoMember(14, IsRequired = false, Name=@"games", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string games
    {
      get { return _games; }
      set { _games = value; }
    }
    private string _pictures = @"";
    [ProtoMember(15, IsRequired = false, Name=@"pictures", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string pictures
    {
      get { return _pictures; }
      set { _pictures = value; }
    }
    /// <summary>
    /// Stores fields whose numbers this class does not declare; GetExtensionObject creates the
    /// store only when createIfMissing is true, so an instance that never received unknown fields
    /// never allocates one.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
