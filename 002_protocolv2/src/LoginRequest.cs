/*
 * Protobuf-net login request: a required user name, time and encrypt string, plus optional
 * password, ssoType, channelType and deviceId. The optional strings default to empty and are
 * dropped from the output while empty; the required ones are always written.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"LoginRequest")]
  public class LoginRequest : IExtensible
  {
    public LoginRequest() {}
    
    /// <summary>
    /// user and encrypt have no initializer and so start as null on a new instance, unlike the
    /// optional strings, which start empty.
    /// </summary>
    private string _user;
    [ProtoMember(1, IsRequired = true, Name=@"user", DataFormat = DataFormat.Default)]
    public string user
    {
      get { return _user; }
      set { _user = value; }
    }
    /// <summary>
    /// An empty password is never sent at all, because it equals the declared default.
    /// </summary>
    private string _password = @"";
    [ProtoMember(2, IsRequired = false, Name=@"password", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string password
    {
      get { return _password; }
      set { _password = value; }
    }
    private string _ssoType = @"";
    [ProtoMember(3, IsRequired = false, Name=@"ssoType", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string ssoType
    {
      get { return _ssoType; }
      set { _ssoType = value; }
    }
    private string _channelType = @"";
    [ProtoMember(4, IsRequired = false, Name=@"channelType", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string channelType
    {
      get { return _channelType; }
      set { _channelType = value; }
    }
    private string _deviceId = @"";
    [ProtoMember(5, IsRequired = false, Name=@"deviceId", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string deviceId
    {
      get { return _deviceId; }
      set { _deviceId = value; }
    }
    /// <summary>
    /// time is a 64-bit varint placed at field 6 between the optional strings; the order of members
    /// in the class has no effect, since only the numbers identify fields on the wire.
    /// </summary>
    private long _time;
    [ProtoMember(6, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    public long time
    {
      get { return _time; }
      set { _time = value; }
    }
    private string _encrypt;
    [ProtoMember(7, IsRequired = true, Name=@"encrypt", DataFormat = DataFormat.Default)]
    public string encrypt
    {
      get { return _encrypt; }
      set { _encrypt = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
