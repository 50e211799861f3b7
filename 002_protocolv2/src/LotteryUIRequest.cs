/*
 * Protobuf-net message with no declared fields; it serializes to zero bytes unless unknown fields
 * captured in its extension object are written back.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"LotteryUIRequest")]
  public class LotteryUIRequest : IExtensible
  {
    public LotteryUIRequest() {}
    
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
