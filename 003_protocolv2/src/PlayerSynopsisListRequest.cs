/*
 * Request contract holding a repeated int field 1, uidList, encoded as plain varints. It starts as
 * an empty list, and unknown fields are kept in extensionObject for re-sending.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace protocol.v2
{
    [ProtoContract]
    public class PlayerSynopsisListRequest : IExtensible
    {

        [ProtoMember(1, IsRequired = false, Name = @"uidList", DataFormat = DataFormat.TwosComplement)]
        public List<int> uidList { get; set; } = new List<int>();


        #region IExtensible

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }
}
