/*
 * Holds three required strings, user, password and ssoType, in fields 1 to 3 of a protobuf-net
 * message. Each is written length-prefixed as UTF-8.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"RegisterRequest")]
  public class RegisterRequest : IExtensible
  {
    public RegisterRequest() {}
    
    /// <summary>
    /// None of the three strings has an initializer, so each is null on a new instance until the
    /// caller assigns it.
    /// </summary>
    private string _user;
    [ProtoMember(1, IsRequired = true, Name=@"user", DataFormat = DataFormat.Default)]
    public string user
    {
      get { return _user; }
      set { _user = value; }
    }
    private string _password;
    [ProtoMember(2, IsRequired = true, Name=@"password", DataFormat = DataFormat.Default)]
    public string password
    {
      get { return _password; }
      set { _password = value; }
    }
    private string _ssoType;
    [ProtoMember(3, IsRequired = true, Name=@"ssoType", DataFormat = DataFormat.Default)]
    public string ssoType
    {
      get { return _ssoType; }
      set { _ssoType = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
