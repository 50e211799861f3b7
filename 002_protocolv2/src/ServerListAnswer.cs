/*
 * Returns any number of ServerInfo entries as repeated field 1, in list order. The list is fixed
 * at construction and only filled, so an empty serverList is a valid message with no bytes.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocol.v2
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ServerListAnswer")]
    public partial class ServerListAnswer : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<protocol.v2.ServerInfo> _serverList = new global::System.Collections.Generic.List<protocol.v2.ServerInfo>();
        [global::ProtoBuf.ProtoMember(1, Name = @"serverList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<protocol.v2.ServerInfo> serverList
        {
            get { return _serverList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
