/*
 * Asks to send giftNum copies of gift giftId to the player playerId, as a protobuf-net message
 * with three required integer fields.
 */
using System;
using ProtoBuf;

namespace protocol.v2
{
    [Serializable, ProtoContract(Name=@"SendGiftRequest")]
    public partial class SendGiftRequest : IExtensible
    {
        /// <summary>
        /// All three fields are required, so each is written even at 0. For example, playerId 7,
        /// giftId 2 and giftNum 1 encode as 08 07 10 02 18 01.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
        public int playerId
        {
          get { return _playerId; }
          set { _playerId = value;}
        }
        [ProtoMember(2, IsRequired = true, Name=@"giftId", DataFormat = DataFormat.TwosComplement)]
        public int giftId
        {
          get { return _giftId; }
          set { _giftId = value;}
        }
        [ProtoMember(3, IsRequired = true, Name=@"giftNum", DataFormat = DataFormat.TwosComplement)]
        public int giftNum
        {
          get { return _giftNum; }
          set { _giftNum = value;}
        }
  private int _playerId;
  private int _giftId;
  private int _giftNum;
  private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
