/*
 * Requests the gift log for one player, identified by a required playerId, as a protobuf-net
 * message.
 */
using System;
using ProtoBuf;

namespace protocol.v2
{
    [Serializable, ProtoContract(Name=@"SendGiftLogRequest")]
    public partial class SendGiftLogRequest : IExtensible
    {
        /// <summary>
        /// Required, so a playerId of 0 is still written as 0x08 0x00.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
        public int playerId
        {
          get { return _playerId; }
          set { _playerId = value;}
        }
  private int _playerId;
  private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
