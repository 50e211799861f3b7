/*
 * Protobuf-net request with no fields; only its type tells the receiver what is asked, and it
 * serializes to zero bytes unless extensions are present.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"CurrCheckInInfoRequest")]
  public class CurrCheckInInfoRequest : IExtensible
  {
    public CurrCheckInInfoRequest() {}
    
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
