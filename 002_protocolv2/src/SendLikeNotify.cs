/*
 * Notifies about a like with a repeated list of SynopsisPlayerInfo entries and a required isFriend
 * flag, encoded with protobuf-net.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace protocol.v2
{
    [Serializable, ProtoContract(Name=@"SendLikeNotify")]
    public partial class SendLikeNotify : IExtensible
    {
        /// <summary>
        /// Never null. Decoded entries are appended, and an empty list writes nothing.
        /// </summary>
        private readonly List<SynopsisPlayerInfo> _players = new List<SynopsisPlayerInfo>();
        [ProtoMember(1, Name=@"players", DataFormat = DataFormat.Default)]
        public List<SynopsisPlayerInfo> players
        {
          get { return _players; }
        }
        /// <summary>
        /// Required bool written as a varint, so false still goes out as 0x10 0x00 and true as 0x10
        /// 0x01.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"isFriend", DataFormat = DataFormat.Default)]
        public bool isFriend
        {
          get { return _isFriend; }
          set { _isFriend = value;}
        }
  private bool _isFriend;
  private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
