/*
 * Declares a protobuf-net message that holds one required integer, gotDiamond, in field 1. Because
 * it is required, it is written even when it is 0. A value such as 300 takes two varint bytes.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"PayNotify")]
  public class PayNotify : IExtensible
  {
    public PayNotify() {}
    
    private int _gotDiamond;
    [ProtoMember(1, IsRequired = true, Name=@"gotDiamond", DataFormat = DataFormat.TwosComplement)]
    public int gotDiamond
    {
      get { return _gotDiamond; }
      set { _gotDiamond = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
