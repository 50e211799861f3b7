/*
 * Per-task record used as the list element of the task answer and change notification. It has four
 * int fields, id, configId, curNum and totalNum (tags 1 to 4), a bool reward flag (tag 5) and a
 * repeated field 6 of PlayerTaskRewardItem sub-messages. The ints are plain varints defaulting to
 * 0.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace protocol.v2
{
    [ProtoContract]
    public class PlayerTaskItemData : IExtensible
    {

        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id { get; set; } = default(int);


        [ProtoMember(2, IsRequired = false, Name = @"configId", DataFormat = DataFormat.TwosComplement)]
        public int configId { get; set; } = default(int);


        /// <summary>
        /// No range is checked here: any int, negative included, is accepted for curNum and
        /// totalNum.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"curNum", DataFormat = DataFormat.TwosComplement)]
        public int curNum { get; set; } = default(int);


        [ProtoMember(4, IsRequired = false, Name = @"totalNum", DataFormat = DataFormat.TwosComplement)]
        public int totalNum { get; set; } = default(int);


        [ProtoMember(5, IsRequired = false, Name = @"reward", DataFormat = DataFormat.Default)]
        public bool reward { get; set; } = default(bool);


        /// <summary>
        /// rewardItems starts empty, and each element goes on the wire as its own field 6 entry.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"rewardItems", DataFormat = DataFormat.Default)]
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
