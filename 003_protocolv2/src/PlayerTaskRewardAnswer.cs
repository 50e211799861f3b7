/*
 * Answer contract with an int id (field 1), a string reward (field 2, default empty) and a
 * repeated field 3 of PlayerTaskRewardItem sub-messages. Unknown fields are kept in
 * extensionObject.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace protocol.v2
{
    [ProtoContract]
    public class PlayerTaskRewardAnswer : IExtensible
    {

        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id { get; set; } = default(int);


        /// <summary>
        /// Unlike the bool reward of PlayerTaskItemData, this reward is a string.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"reward", DataFormat = DataFormat.Default)]
        public string reward { get; set; } = string.Empty;


        [ProtoMember(3, IsRequired = false, Name = @"rewardItems", DataFormat = DataFormat.Default)]
        public List<PlayerTaskRewardItem> rewardItems { get; set; } = new List<PlayerTaskRewardItem>();


        #region IExtensible

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }
}
