/*
 * Returns a repeated list of ItemUseInf entries at tag 1, each one length-delimited. The list is
 * readonly and created up front, so decoding appends entries, and a reply with no entries reads
 * back as an empty list.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"ItemUseInfAnswer")]
  public class ItemUseInfAnswer : IExtensible
  {
    public ItemUseInfAnswer() {}
    
    private readonly List<ItemUseInf> _itemUseInf = new List<ItemUseInf>();
    [ProtoMember(1, Name=@"itemUseInf", DataFormat = DataFormat.Default)]
    public List<ItemUseInf> itemUseInf
    {
      get { return _itemUseInf; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
