/*
 * Request contract with no fields of its own. Only its extension data, if any, goes on the wire.
 */
using ProtoBuf;

namespace protocol.v2
{
    [ProtoContract]
    public class PlayerTaskRequest : IExtensible
    {

        #region IExtensible

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }
}
