/*
 * Carries an index and a self flag, both required and always written. The index is a plain varint
 * int with the same encoding as InitRobJobCard's index, so the two values compare directly.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocol.v2
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RobJobNotify")]
    public partial class RobJobNotify : global::ProtoBuf.IExtensible
    {
        private int _index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        private bool _self;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"self", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool self
        {
            get { return _self; }
            set { _self = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
