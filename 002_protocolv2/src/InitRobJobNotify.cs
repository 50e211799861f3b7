/*
 * Sends a batch of InitRobJobCard entries as repeated field 1, in list order. The list is created
 * once and has no setter, so callers add cards to jobCards. An empty list produces a message with
 * no fields.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocol.v2
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InitRobJobNotify")]
    public partial class InitRobJobNotify : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<protocol.v2.InitRobJobCard> _jobCards = new global::System.Collections.Generic.List<protocol.v2.InitRobJobCard>();
        [global::ProtoBuf.ProtoMember(1, Name = @"jobCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<protocol.v2.InitRobJobCard> jobCards
        {
            get { return _jobCards; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
