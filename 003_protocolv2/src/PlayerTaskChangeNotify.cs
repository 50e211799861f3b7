/*
 * Notification contract carrying a repeated field 1 of PlayerTaskItemData sub-messages plus two
 * bool flags, newTask as field 2 and bxRewarded as field 3, both defaulting to false. Unknown
 * fields are kept in extensionObject.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace protocol.v2
{
    [ProtoContract]
    public class PlayerTaskChangeNotify : IExtensible
    {

        [ProtoMember(1, IsRequired = false, Name = @"tasks", DataFormat = DataFormat.Default)]
        public List<PlayerTaskItemData> tasks { get; set; } = new List<PlayerTaskItemData>();


        /// <summary>
        /// The tags do not line up with PlayerTaskAnswer: bxRewarded is field 3 here but field 2
        /// there.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"newTask", DataFormat = DataFormat.Default)]
        public bool newTask { get; set; } = default(bool);


        [ProtoMember(3, IsRequired = false, Name = @"bxRewarded", DataFormat = DataFormat.Default)]
        public bool bxRewarded { get; set; } = default(bool);


        #region IExtensible

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }
}
