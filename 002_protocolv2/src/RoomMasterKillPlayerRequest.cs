/*
 * Names two players by int id, masterPid in field 1 and killedPid in field 2, both required. The
 * two fields share type and encoding, so swapping their numbers would silently swap the roles on
 * the receiving side.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocol.v2
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoomMasterKillPlayerRequest")]
    public partial class RoomMasterKillPlayerRequest : global::ProtoBuf.IExtensible
    {
        private int _masterPid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"masterPid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int masterPid
        {
            get { return _masterPid; }
            set { _masterPid = value; }
        }
        private int _killedPid;
        /// <summary>
        /// Written even when zero, so an id of 0 is sent explicitly rather than dropped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"killedPid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int killedPid
        {
            get { return _killedPid; }
            set { _killedPid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
