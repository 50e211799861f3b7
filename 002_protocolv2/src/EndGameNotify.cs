/*
 * Reports a game's outcome: a required win code, each player's details as GamePlayer entries, and
 * a list of ints in winPlayers. Both lists are created once and have no setter. Callers fill them
 * rather than replace them, and deserializing appends into them. An empty list writes nothing at
 * all.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocol.v2
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EndGameNotify")]
    public partial class EndGameNotify : global::ProtoBuf.IExtensible
    {
        private int _win;
        /// <summary>
        /// TwosComplement here is a plain varint, so a negative win code takes ten bytes on the
        /// wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"win", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int win
        {
            get { return _win; }
            set { _win = value; }
        }
        private readonly global::System.Collections.Generic.List<protocol.v2.GamePlayer> _players = new global::System.Collections.Generic.List<protocol.v2.GamePlayer>();
        [global::ProtoBuf.ProtoMember(2, Name = @"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<protocol.v2.GamePlayer> players
        {
            get { return _players; }
        }

        private readonly global::System.Collections.Generic.List<int> _winPlayers = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// The list is not marked packed, so each int is written with its own field-3 tag rather
        /// than as one packed block.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"winPlayers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> winPlayers
        {
            get { return _winPlayers; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
