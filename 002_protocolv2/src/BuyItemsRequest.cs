/*
 * Protobuf-net request for item_num units of the item item_id, both required ints.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"BuyItemsRequest")]
  public class BuyItemsRequest : IExtensible
  {
    public BuyItemsRequest() {}
    
    private int _item_id;
    /// <summary>
    /// Neither field is range-checked here; a zero or negative item_num is sent as is, and any
    /// negative value takes ten bytes as a varint.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"item_id", DataFormat = DataFormat.TwosComplement)]
    public int item_id
    {
      get { return _item_id; }
      set { _item_id = value; }
    }
    private int _item_num;
    [ProtoMember(2, IsRequired = true, Name=@"item_num", DataFormat = DataFormat.TwosComplement)]
    public int item_num
    {
      get { return _item_num; }
      set { _item_num = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
