/*
 * Pairs an itemId with an itemIdNum count as a protobuf-net message. It is nested inside
 * SendGiftNotify as its optional getExtraItem member.
 */
using System;
using ProtoBuf;

namespace protocol.v2
{
    [Serializable, ProtoContract(Name=@"GetExtraItem")]
    public partial class GetExtraItem : IExtensible
    {
        /// <summary>
        /// Both fields are required, so a 0 is still written. For example, an itemIdNum of 0 goes
        /// out as tag 0x10 followed by 0x00.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = DataFormat.TwosComplement)]
        public int itemId
        {
          get { return _itemId; }
          set { _itemId = value;}
        }
        [ProtoMember(2, IsRequired = true, Name=@"itemIdNum", DataFormat = DataFormat.TwosComplement)]
        public int itemIdNum
        {
          get { return _itemIdNum; }
          set { _itemIdNum = value;}
        }
  private int _itemId;
  private int _itemIdNum;
  private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
