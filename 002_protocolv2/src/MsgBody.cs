/*
 * Protobuf-net message holding one message body: required channel and data types, target, content
 * and createTime, followed by optional sender details (id, name, guild id, guild member type,
 * image), qipaokuang, and target name and image. Optional members keep their declared defaults
 * when absent and are omitted on write while they equal those defaults.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"MsgBody")]
  public class MsgBody : IExtensible
  {
    public MsgBody() {}
    
    /// <summary>
    /// channelType and dataType are enums sent as their integer values.
    /// </summary>
    private MsgChannelType _channelType;
    [ProtoMember(1, IsRequired = true, Name=@"channelType", DataFormat = DataFormat.TwosComplement)]
    public MsgChannelType channelType
    {
      get { return _channelType; }
      set { _channelType = value; }
    }
    private MsgDataType _dataType;
    [ProtoMember(2, IsRequired = true, Name=@"dataType", DataFormat = DataFormat.TwosComplement)]
    public MsgDataType dataType
    {
      get { return _dataType; }
      set { _dataType = value; }
    }
    private int _target;
    [ProtoMember(3, IsRequired = true, Name=@"target", DataFormat = DataFormat.TwosComplement)]
    public int target
    {
      get { return _target; }
      set { _target = value; }
    }
    /// <summary>
    /// content has no initializer, so it is null on a new instance until assigned.
    /// </summary>
    private string _content;
    [ProtoMember(4, IsRequired = true, Name=@"content", DataFormat = DataFormat.Default)]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }
    private long _createTime;
    [ProtoMember(5, IsRequired = true, Name=@"createTime", DataFormat = DataFormat.TwosComplement)]
    public long createTime
    {
      get { return _createTime; }
      set { _createTime = value; }
    }
    /// <summary>
    /// id and from default to 0, so an unset sender id and a sender id of 0 look the same on the
    /// wire.
    /// </summary>
    private int _id = default(int);
    [ProtoMember(6, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _from = default(int);
    [ProtoMember(7, IsRequired = false, Name=@"from", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int from
    {
      get { return _from; }
      set { _from = value; }
    }
    private string _fromName = @"";
    [ProtoMember(8, IsRequired = false, Name=@"fromName", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string fromName
    {
      get { return _fromName; }
      set { _fromName = value; }
    }
    private int _fromGuildId = default(int);
    [ProtoMember(9, IsRequired = false, Name=@"fromGuildId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int fromGuildId
    {
      get { return _fromGuildId; }
      set { _fromGuildId = value; }
    }
    /// <summary>
    /// Field numbers jump from 9 to 11 here, so a field 10 arriving on the wire has no property and
    /// is kept in the extension object. The default is GameGuildMemberType.PRESIDENT: that value is
    /// omitted on write and assumed on read, so a message that never set fromGuildMT decodes as
    /// PRESIDENT.
    /// </summary>
    private GameGuildMemberType _fromGuildMT = GameGuildMemberType.PRESIDENT;
    [ProtoMember(11, IsRequired = false, Name=@"fromGuildMT", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(GameGuildMemberType.PRESIDENT)]
    public GameGuildMemberType fromGuildMT
    {
      get { return _fromGuildMT; }
      set { _fromGuildMT = value; }
    }
    private string _fromImg = @"";
    [ProtoMember(12, IsRequired = false, Name=@"fromImg", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string fromImg
    {
      get { return _fromImg; }
      set { _fromImg = value; }
    }
    /// <summary>
    /// qipaokuang, like the other optional strings, starts empty and is only sent once set to a
    /// non-empty value.
    /// </summary>
    private string _qipaokuang = @"";
    [ProtoMember(13, IsRequired = false, Name=@"qipaokuang", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string qipaokuang
    {
      get { return _qipaokuang; }
      set { _qipaokuang = value; }
    }
    /// <summary>
    /// targetName and targetImg sit at 14 and 15; writing them does not change target itself, and
    /// nothing here keeps them consistent with it.
    /// </summary>
    private string _targetName = @"";
    [ProtoMember(14, IsRequired = false, Name=@"targetName", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string targetName
    {
      get { return _targetName; }
      set { _targetName = value; }
    }
    private string _targetImg = @"";
    [ProtoMember(15, IsRequired = false, Name=@"targetImg", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string targetImg
    {
      get { return _targetImg; }
      set { _targetImg = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
