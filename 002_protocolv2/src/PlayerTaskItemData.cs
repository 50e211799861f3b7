/*
 * Holds one task's state: id, configId, curNum, totalNum, a reward flag and a list of
 * PlayerTaskRewardItem entries. It is nested inside PlayerTaskAnswer and PlayerTaskChangeNotify.
 * Every scalar is required and always written, while rewardItems is repeated and left out entirely
 * when empty.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocol.v2
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlayerTaskItemData")]
    public partial class PlayerTaskItemData : global::ProtoBuf.IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _configId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"configId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int configId
        {
            get { return _configId; }
            set { _configId = value; }
        }
        private int _curNum;
        /// <summary>
        /// curNum and totalNum are independent ints. Nothing here ties one to the other, so a pair
        /// such as 5 and 3 passes through unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"curNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int curNum
        {
            get { return _curNum; }
            set { _curNum = value; }
        }
        private int _totalNum;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"totalNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalNum
        {
            get { return _totalNum; }
            set { _totalNum = value; }
        }
        private bool _reward;
        /// <summary>
        /// The bool is written as a varint 0 or 1. Because it is required, false still appears on
        /// the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        private readonly global::System.Collections.Generic.List<protocol.v2.PlayerTaskRewardItem> _rewardItems = new global::System.Collections.Generic.List<protocol.v2.PlayerTaskRewardItem>();
        /// <summary>
        /// This is the same PlayerTaskRewardItem type that PlayerTaskRewardAnswer uses in its field
        /// 3, so items can be moved between the two lists directly.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"rewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<protocol.v2.PlayerTaskRewardItem> rewardItems
        {
            get { return _rewardItems; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
