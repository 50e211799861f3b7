#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocol.v2
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"VsFindPlayerRequest")]
    public partial class VsFindPlayerRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Defaults to DOUSHOUQI, and that value is never written. A receiver reads a missing field
        /// as DOUSHOUQI only if it declares the same default.
        /// </summary>
        private VsGameType _gameType = VsGameType.DOUSHOUQI;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"gameType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(VsGameType.DOUSHOUQI)]
        public VsGameType gameType
        {
            get { return _gameType; }
            set { _gameType = value; }
        }
        /// <summary>
        /// Optional flag. False is omitted and reads back as false.
        /// </summary>
        private bool _cancel = default(bool);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"cancel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool cancel
        {
            get { return _cancel; }
            set { _cancel = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
