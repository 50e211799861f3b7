/*
 * Describes one card by its required grid coordinates, x at tag 1 and y at tag 2, plus an optional
 * cardType at tag 3.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"LianliankanCard")]
  public class LianliankanCard : IExtensible
  {
    public LianliankanCard() {}
    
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
    /// <summary>
    /// Initialized to T1 and declared with T1 as its default, so a T1 card omits tag 3 and decodes
    /// back to T1 from the initializer. A card of any other type writes the enum as a varint.
    /// </summary>
    private LianliankanCardType _cardType = LianliankanCardType.T1;
    [ProtoMember(3, IsRequired = false, Name=@"cardType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(LianliankanCardType.T1)]
    public LianliankanCardType cardType
    {
      get { return _cardType; }
      set { _cardType = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
