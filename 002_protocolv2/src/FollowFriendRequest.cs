/*
 * Carries the uid of a follow-friend request as a protobuf-net message. Unknown fields are kept in
 * the extension object, so they survive a read-then-write round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace protocol.v2
{
    [Serializable, ProtoContract(Name=@"FollowFriendRequest")]
    public partial class FollowFriendRequest : IExtensible
    {
        /// <summary>
        /// DefaultValue(0) means a uid of 0 is left off the wire, so an empty payload decodes to
        /// uid 0.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int uid
        {
          get { return _uid; }
          set { _uid = value;}
        }
  private int _uid;
  private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
