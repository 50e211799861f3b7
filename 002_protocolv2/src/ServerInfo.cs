/*
 * Describes one server with three strings (id, name, IP) and three ints (port, status, online
 * count), all six required. ServerListAnswer carries a list of these and ServerNominateAnswer
 * carries one. Strings go on the wire as length-prefixed UTF-8 and the ints as plain varints.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocol.v2
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ServerInfo")]
    public partial class ServerInfo : global::ProtoBuf.IExtensible
    {
        private string _serverId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"serverId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string serverId
        {
            get { return _serverId; }
            set { _serverId = value; }
        }
        private string _serverName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"serverName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string serverName
        {
            get { return _serverName; }
            set { _serverName = value; }
        }
        private string _serverIP;
        /// <summary>
        /// serverIP is a plain string, not a parsed address, so whatever format the sender chose
        /// passes through unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"serverIP", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string serverIP
        {
            get { return _serverIP; }
            set { _serverIP = value; }
        }
        private int _serverPort;
        /// <summary>
        /// The port is a 32-bit int with no range check, so values outside 0 to 65535 are carried
        /// as they are.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"serverPort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int serverPort
        {
            get { return _serverPort; }
            set { _serverPort = value; }
        }
        private int _serverStatus;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"serverStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int serverStatus
        {
            get { return _serverStatus; }
            set { _serverStatus = value; }
        }
        private int _serverOnline;
        /// <summary>
        /// The online count is a signed int with no bounds, so a receiver gets exactly what the
        /// sender set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"serverOnline", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int serverOnline
        {
            get { return _serverOnline; }
            set { _serverOnline = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
