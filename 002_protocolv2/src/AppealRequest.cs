/*
 * Protobuf-net message sending the reason for an appeal as one required string.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"AppealRequest")]
  public class AppealRequest : IExtensible
  {
    public AppealRequest() {}
    
    private string _appealReason;
    /// <summary>
    /// The reason sits under tag 2 with no tag 1 declared; only the tag number goes on the wire, so
    /// it has to stay 2 to match the peer.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"appealReason", DataFormat = DataFormat.Default)]
    public string appealReason
    {
      get { return _appealReason; }
      set { _appealReason = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
