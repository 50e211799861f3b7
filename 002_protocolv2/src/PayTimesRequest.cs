/*
 * Declares a protobuf-net message with no fields of its own. Its serialized form is empty except
 * for any unknown fields kept from an earlier read.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"PayTimesRequest")]
  public class PayTimesRequest : IExtensible
  {
    public PayTimesRequest() {}
    
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
