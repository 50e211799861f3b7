/*
 * Wraps one ServerInfo as a required nested message in field 1. The field has no initializer, so
 * server stays null until it is assigned or read from the wire.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocol.v2
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ServerNominateAnswer")]
    public partial class ServerNominateAnswer : global::ProtoBuf.IExtensible
    {
        private protocol.v2.ServerInfo _server;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"server", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public protocol.v2.ServerInfo server
        {
            get { return _server; }
            set { _server = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
