/*
 * Pairs an item id with a count as a protobuf-net message. It is reused as the element of gift
 * lists and as the single gift in SendGiftAnswer and SendGiftNotify.
 */
using System;
using ProtoBuf;

namespace protocol.v2
{
    [Serializable, ProtoContract(Name=@"GiftInfo")]
    public partial class GiftInfo : IExtensible
    {
        /// <summary>
        /// Required fields, so both are written even when 0. Negative values would take ten varint
        /// bytes under TwosComplement.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"itemIds", DataFormat = DataFormat.TwosComplement)]
        public int itemIds
        {
          get { return _itemIds; }
          set { _itemIds = value;}
        }
        [ProtoMember(2, IsRequired = true, Name=@"itemNums", DataFormat = DataFormat.TwosComplement)]
        public int itemNums
        {
          get { return _itemNums; }
          set { _itemNums = value;}
        }
  private int _itemIds;
  private int _itemNums;
  private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
