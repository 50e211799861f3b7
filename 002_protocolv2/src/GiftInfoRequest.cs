/*
 * Asks for gift information about one player, identified by a required playerId, as a protobuf-net
 * message.
 */
using System;
using ProtoBuf;

namespace protocol.v2
{
    [Serializable, ProtoContract(Name=@"GiftInfoRequest")]
    public partial class GiftInfoRequest : IExtensible
    {
        /// <summary>
        /// Required, so a playerId of 0 is still sent as tag 0x08 plus 0x00.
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
