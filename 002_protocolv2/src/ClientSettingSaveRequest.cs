/*
 * Protobuf-net request carrying client settings as one optional string under tag 1.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"ClientSettingSaveRequest")]
  public class ClientSettingSaveRequest : IExtensible
  {
    public ClientSettingSaveRequest() {}
    
    private string _clientSetting = @"";
    /// <summary>
    /// The field is optional with an empty default, so saving empty settings sends no bytes for it
    /// and the reader sees the default.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"clientSetting", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string clientSetting
    {
      get { return _clientSetting; }
      set { _clientSetting = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
