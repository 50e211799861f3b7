/*
 * Request contract carrying a single int id as field 1, a plain varint defaulting to 0. Unknown
 * fields are kept in extensionObject.
 */
using ProtoBuf;

namespace protocol.v2
{
    [ProtoContract]
    public class PlayerTaskRewardRequest : IExtensible
    {

        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id { get; set; } = default(int);


        #region IExtensible

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }
}
