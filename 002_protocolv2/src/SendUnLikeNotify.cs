/*
 * Notifies about an unlike with a repeated list of SynopsisPlayerInfo entries, encoded as one
 * protobuf-net field.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace protocol.v2
{
    [Serializable, ProtoContract(Name=@"SendUnLikeNotify")]
    public partial class SendUnLikeNotify : IExtensible
    {
        /// <summary>
        /// Created once without a setter. Decoding appends into it, so it is never null, and an
        /// empty list produces no bytes.
        /// </summary>
        private readonly List<SynopsisPlayerInfo> _players = new List<SynopsisPlayerInfo>();
        [ProtoMember(1, Name=@"players", DataFormat = DataFormat.Default)]
        public List<SynopsisPlayerInfo> players
        {
          get { return _players; }
        }
  private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
