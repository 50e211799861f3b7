/*
 * A reply holding only a required int state under field 1, written even when zero; fields it does
 * not declare are kept in its extension object so they survive a round trip.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"changeHeadUrlAnswer")]
  public class changeHeadUrlAnswer : IExtensible
  {
    public changeHeadUrlAnswer() {}
    
    private int _state;
    [ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
