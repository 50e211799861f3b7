/*
 * Pairs a required StartGameCdType with an optional maxCdSecond. The enum is written as its
 * underlying int varint. maxCdSecond is left off when it is zero, and a missing field reads back
 * as zero.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocol.v2
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StartGameCdNotify")]
    public partial class StartGameCdNotify : global::ProtoBuf.IExtensible
    {
        private StartGameCdType _cdType;
        /// <summary>
        /// Enum fields travel as their numeric value, so renumbering StartGameCdType members
        /// changes what existing receivers decode.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"cdType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public StartGameCdType cdType
        {
            get { return _cdType; }
            set { _cdType = value; }
        }
        private int _maxCdSecond = default(int);
        /// <summary>
        /// Zero and absent look the same on the wire, so an explicit zero cannot be distinguished
        /// from no value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"maxCdSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int maxCdSecond
        {
            get { return _maxCdSecond; }
            set { _maxCdSecond = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
