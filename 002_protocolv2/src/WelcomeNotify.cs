/*
 * Holds a required key string under field 1 and an optional needVer string under field 2. needVer
 * defaults to "" and is not encoded while it is empty. key has no initializer, so a newly
 * constructed instance keeps it null until it is assigned.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"WelcomeNotify")]
  public class WelcomeNotify : IExtensible
  {
    public WelcomeNotify() {}
    
    private string _key;
    [ProtoMember(1, IsRequired = true, Name=@"key", DataFormat = DataFormat.Default)]
    public string key
    {
      get { return _key; }
      set { _key = value; }
    }
    private string _needVer = @"";
    [ProtoMember(2, IsRequired = false, Name=@"needVer", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string needVer
    {
      get { return _needVer; }
      set { _needVer = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
