/*
 * Returns a task list as PlayerTaskItemData entries plus the required bxRewarded flag. It shares
 * both with PlayerTaskChangeNotify, but here bxRewarded is field 2 rather than field 3. The two
 * messages are therefore not interchangeable on the wire.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocol.v2
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlayerTaskAnswer")]
    public partial class PlayerTaskAnswer : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<protocol.v2.PlayerTaskItemData> _tasks = new global::System.Collections.Generic.List<protocol.v2.PlayerTaskItemData>();
        [global::ProtoBuf.ProtoMember(1, Name = @"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<protocol.v2.PlayerTaskItemData> tasks
        {
            get { return _tasks; }
        }

        private bool _bxRewarded;
        /// <summary>
        /// Required, so false is written explicitly instead of being left off.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"bxRewarded", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
