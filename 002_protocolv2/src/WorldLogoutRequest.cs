/*
 * A protobuf-net message with no fields of its own; its encoding is empty apart from any unknown
 * fields held in its extension object.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"WorldLogoutRequest")]
  public class WorldLogoutRequest : IExtensible
  {
    public WorldLogoutRequest() {}
    
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
