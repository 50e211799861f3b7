/*
 * Message contract of three int fields, uid, countdown and type, tagged 1 to 3 and encoded as
 * plain varints, all defaulting to 0. Unknown fields survive a read and write round trip through
 * extensionObject.
 */
using ProtoBuf;

namespace protocol.v2
{
    [ProtoContract]
    public class PlayerSpeakNotify : IExtensible
    {

        [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        public int uid { get; set; } = default(int);


        [ProtoMember(2, IsRequired = false, Name = @"countdown", DataFormat = DataFormat.TwosComplement)]
        public int countdown { get; set; } = default(int);


        [ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type { get; set; } = default(int);


        #region IExtensible

        private IExtension extensionObject;

        /// <summary>
        /// Gives protobuf-net the stored extension object, creating it only when createIfMissing is
        /// true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }
}
