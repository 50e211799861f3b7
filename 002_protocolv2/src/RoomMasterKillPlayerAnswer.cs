/*
 * Returns one required int state, written even when it is zero. A receiver therefore always finds
 * field 1 in messages this type produces.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocol.v2
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoomMasterKillPlayerAnswer")]
    public partial class RoomMasterKillPlayerAnswer : global::ProtoBuf.IExtensible
    {
        private int _state;
        /// <summary>
        /// Negative states are legal for the type and encode as ten-byte varints.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
