/*
 * A small message of two required ints, x and y, always written as varints under fields 1 and 2,
 * even when they are zero. WuziqiPlayerInfo lists these in its cards field, and WuziqiqiPlayerExec
 * carries one as card.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"WuziqiCard")]
  public class WuziqiCard : IExtensible
  {
    public WuziqiCard() {}
    
    private int _x;
    [ProtoMember(1, IsRequired = true, Name=@"x", DataFormat = DataFormat.TwosComplement)]
    public int x
    {
      get { return _x; }
      set { _x = value; }
    }
    private int _y;
    [ProtoMember(2, IsRequired = true, Name=@"y", DataFormat = DataFormat.TwosComplement)]
    public int y
    {
      get { return _y; }
      set { _y = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
