/*
 * Pushes tasks as PlayerTaskItemData entries together with two required flags, newTask and
 * bxRewarded. It differs from PlayerTaskAnswer in that newTask takes field 2 and moves bxRewarded
 * to field 3. Parsing one message as the other would read newTask as bxRewarded.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocol.v2
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlayerTaskChangeNotify")]
    public partial class PlayerTaskChangeNotify : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<protocol.v2.PlayerTaskItemData> _tasks = new global::System.Collections.Generic.List<protocol.v2.PlayerTaskItemData>();
        /// <summary>
        /// Each entry is a length-prefixed nested message. Merging into an existing instance
        /// appends to tasks, so items accumulate unless the list is cleared first.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<protocol.v2.PlayerTaskItemData> tasks
        {
            get { return _tasks; }
        }

        private bool _newTask;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"newTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool newTask
        {
            get { return _newTask; }
            set { _newTask = value; }
        }
        private bool _bxRewarded;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"bxRewarded", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bxRewarded
        {
            get { return _bxRewarded; }
            set { _bxRewarded = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
