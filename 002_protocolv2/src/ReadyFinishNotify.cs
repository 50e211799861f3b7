/*
 * Carries one required integer, countdown, in field 1 of a protobuf-net message. It is written
 * even when it is 0, and a value such as 30 fits in one varint byte.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"ReadyFinishNotify")]
  public class ReadyFinishNotify : IExtensible
  {
    public ReadyFinishNotify() {}
    
    private int _countdown;
    [ProtoMember(1, IsRequired = true, Name=@"countdown", DataFormat = DataFormat.TwosComplement)]
    public int countdown
    {
      get { return _countdown; }
      set { _countdown = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
