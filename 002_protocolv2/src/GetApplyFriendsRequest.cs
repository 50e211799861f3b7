/*
 * Request message with no fields. It serializes to zero bytes, and any fields read into it go to
 * the extension object.
 */
using System;
using ProtoBuf;

namespace protocol.v2
{
    [Serializable, ProtoContract(Name=@"GetApplyFriendsRequest")]
    public partial class GetApplyFriendsRequest : IExtensible
    {
  private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
