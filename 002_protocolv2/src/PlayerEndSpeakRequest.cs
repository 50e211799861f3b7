/*
 * Declares a protobuf-net message with no fields. An instance serializes to no bytes apart from
 * any unknown fields kept through the extension object.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"PlayerEndSpeakRequest")]
  public class PlayerEndSpeakRequest : IExtensible
  {
    public PlayerEndSpeakRequest() {}
    
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
