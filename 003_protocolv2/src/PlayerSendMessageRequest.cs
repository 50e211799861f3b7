/*
 * Message contract with one string field, message, tagged 1. It starts as an empty string, and
 * fields the contract does not name are kept in extensionObject so they can be sent on again.
 */
using ProtoBuf;

namespace protocol.v2
{
    [ProtoContract]
    public class PlayerSendMessageRequest : IExtensible
    {

        [ProtoMember(1, IsRequired = false, Name = @"message", DataFormat = DataFormat.Default)]
        public string message { get; set; } = string.Empty;


        #region IExtensible

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }
}
