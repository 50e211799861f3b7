/*
 * Carries a task id with a required reward string and a list of PlayerTaskRewardItem entries. Its
 * id uses field 1 with the same int encoding as PlayerTaskRewardRequest and PlayerTaskItemData.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocol.v2
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlayerTaskRewardAnswer")]
    public partial class PlayerTaskRewardAnswer : global::ProtoBuf.IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _reward;
        /// <summary>
        /// Required string, so an empty value is written as a zero-length field rather than
        /// omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        private readonly global::System.Collections.Generic.List<protocol.v2.PlayerTaskRewardItem> _rewardItems = new global::System.Collections.Generic.List<protocol.v2.PlayerTaskRewardItem>();
        /// <summary>
        /// A read-only list. Merging into an existing instance appends items instead of replacing
        /// them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"rewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
