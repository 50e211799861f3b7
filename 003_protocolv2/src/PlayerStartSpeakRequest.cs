/*
 * Request contract with no fields of its own. Its only content on the wire is whatever extension
 * data it carries.
 */
using ProtoBuf;

namespace protocol.v2
{
    [ProtoContract]
    public class PlayerStartSpeakRequest : IExtensible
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
