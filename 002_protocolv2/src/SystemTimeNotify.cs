/*
 * Sends a single required long, now, as a protobuf-net message. It is always encoded as a varint
 * under field 1, even when it is zero, and fields this class does not declare are kept in its
 * extension object.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"SystemTimeNotify")]
  public class SystemTimeNotify : IExtensible
  {
    public SystemTimeNotify() {}
    
    private long _now;
    [ProtoMember(1, IsRequired = true, Name=@"now", DataFormat = DataFormat.TwosComplement)]
    public long now
    {
      get { return _now; }
      set { _now = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
