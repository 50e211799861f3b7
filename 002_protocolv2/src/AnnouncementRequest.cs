/*
 * Empty protobuf-net request with no declared fields; it serializes to zero bytes unless the
 * extension store holds fields read earlier.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"AnnouncementRequest")]
  public class AnnouncementRequest : IExtensible
  {
    public AnnouncementRequest() {}
    
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
