/*
 * Protobuf-net message returning an appeal's status as one required string under tag 1.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"AppealAnswer")]
  public class AppealAnswer : IExtensible
  {
    public AppealAnswer() {}
    
    private string _appealStatus;
    /// <summary>
    /// IsRequired makes protobuf-net write the status whether or not it matches a default, and the
    /// text is sent as UTF-8.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"appealStatus", DataFormat = DataFormat.Default)]
    public string appealStatus
    {
      get { return _appealStatus; }
      set { _appealStatus = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
