/*
 * Names a target player id and a VsGameType, both required and written even at zero. type is
 * carried as the enum's numeric value. Renumbering VsGameType members would therefore change its
 * meaning here as well as in VsFindPlayerNotify, VsFindPlayerRequest and VsRandomGameAnswer.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocol.v2
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"VsYueRequest")]
    public partial class VsYueRequest : global::ProtoBuf.IExtensible
    {
        private int _targetPid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"targetPid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int targetPid
        {
            get { return _targetPid; }
            set { _targetPid = value; }
        }
        private VsGameType _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public VsGameType type
        {
            get { return _type; }
            set { _type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
