/*
 * Protobuf-net reply holding one required BuyItemsError code under tag 1.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"BuyItemsAnswer")]
  public class BuyItemsAnswer : IExtensible
  {
    public BuyItemsAnswer() {}
    
    private BuyItemsError _errorBuyItems;
    /// <summary>
    /// The enum is encoded by its integer value as a varint, so both sides need the same
    /// BuyItemsError numbering.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"errorBuyItems", DataFormat = DataFormat.TwosComplement)]
    public BuyItemsError errorBuyItems
    {
      get { return _errorBuyItems; }
      set { _errorBuyItems = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
