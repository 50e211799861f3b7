/*
 * Returns one required VsGameType, written as its enum's int value even at the enum's default.
 * VsFindPlayerRequest omits GT1VS1, but this field is always present in messages this type writes.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocol.v2
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"VsRandomGameAnswer")]
    public partial class VsRandomGameAnswer : global::ProtoBuf.IExtensible
    {
        private VsGameType _gameType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"gameType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public VsGameType gameType
        {
            get { return _gameType; }
            set { _gameType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
