/*
 * Protobuf-net request carrying a new name as one required string under tag 1.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"ChangeNameRequest")]
  public class ChangeNameRequest : IExtensible
  {
    public ChangeNameRequest() {}
    
    private string _name;
    /// <summary>
    /// No length or character check happens in this class; the string is serialized as UTF-8 bytes
    /// exactly as set.
    /// </summary>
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
  
}
