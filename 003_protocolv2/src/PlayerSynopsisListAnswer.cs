/*
 * Message contract holding a repeated field 1 of SynopsisPlayerInfo sub-messages. playerInfos
 * starts as an empty list, and unknown fields are kept in extensionObject.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace protocol.v2
{
    [ProtoContract]
    public class PlayerSynopsisListAnswer : IExtensible
    {

        /// <summary>
        /// Each list entry is sent as its own field 1 entry, in list order.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"playerInfos", DataFormat = DataFormat.Default)]
        public List<SynopsisPlayerInfo> playerInfos { get; set; } = new List<SynopsisPlayerInfo>();


        #region IExtensible

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }
}
