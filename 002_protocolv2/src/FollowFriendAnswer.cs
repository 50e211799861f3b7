/*
 * Holds the reply to a follow-friend request as a protobuf-net message with a single integer state
 * field. Fields it does not know are kept in the extension object, so they survive a
 * read-then-write round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace protocol.v2
{
    [Serializable, ProtoContract(Name=@"FollowFriendAnswer")]
    public partial class FollowFriendAnswer : IExtensible
    {
        /// <summary>
        /// Because of DefaultValue(0), a state of 0 is not written at all and reads back as 0 from
        /// the backing field's default.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"state", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int state
        {
          get { return _state; }
          set { _state = value;}
        }
  private int _state;
  private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
