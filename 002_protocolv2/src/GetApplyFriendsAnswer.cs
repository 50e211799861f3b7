/*
 * Returns a list of FriendData entries as one repeated protobuf-net field, with unknown fields
 * kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace protocol.v2
{
    [Serializable, ProtoContract(Name=@"GetApplyFriendsAnswer")]
    public partial class GetApplyFriendsAnswer : IExtensible
    {
        /// <summary>
        /// Created once and exposed without a setter. Decoding appends into this list, so it is
        /// never null, and an empty list writes no bytes.
        /// </summary>
        private readonly List<FriendData> _friends = new List<FriendData>();
        [ProtoMember(1, Name=@"friends", DataFormat = DataFormat.Default)]
        public List<FriendData> friends
        {
          get { return _friends; }
        }
  private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
