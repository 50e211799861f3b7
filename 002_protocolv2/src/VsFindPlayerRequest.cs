/*
 * Carries an optional VsGameType and an optional cancel flag. Both are dropped from the wire at
 * their defaults, so an all-default request serializes to zero bytes.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocol.v2
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"VsFindPlayerRequest")]
    public partial class VsFindPlayerRequest : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Defaults to GT1VS1, and that value is never written. A receiver reads a missing field
        /// as GT1VS1 only if it declares the same default.
        /// </summary>
        private VsGameType _gameType = VsGameType.GT1VS1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"gameType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(VsGameType.GT1VS1)]
        public VsGameType gameType
        {
            get { return _gameType; }
            set { _gameType = value; }
        }
        private bool _cancel = default(bool);
        /// <summary>
        /// A true cancel is written. False is omitted and comes back as false from the initializer.
        /// </summary>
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
