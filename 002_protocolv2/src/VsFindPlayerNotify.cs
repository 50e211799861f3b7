/*
 * Returns a VsGameType, a required token string, and players as SynopsisPlayerInfo entries. The
 * type is sent as its enum's int value, the token as UTF-8, and the players as repeated nested
 * messages. The players are appended into a read-only list on read.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocol.v2
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"VsFindPlayerNotify")]
    public partial class VsFindPlayerNotify : global::ProtoBuf.IExtensible
    {
        private VsGameType _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public VsGameType type
        {
            get { return _type; }
            set { _type = value; }
        }
        private string _token;
        /// <summary>
        /// The token is opaque here, since nothing in this type builds or checks it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string token
        {
            get { return _token; }
            set { _token = value; }
        }
        private readonly global::System.Collections.Generic.List<protocol.v2.SynopsisPlayerInfo> _players = new global::System.Collections.Generic.List<protocol.v2.SynopsisPlayerInfo>();
        /// <summary>
        /// Each SynopsisPlayerInfo is written with its own field-3 tag and length prefix, in list
        /// order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<protocol.v2.SynopsisPlayerInfo> players
        {
            get { return _players; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
