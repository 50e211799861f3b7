/*
 * Carries one required text message as field 1 of a protobuf-net contract, so an empty string is
 * still written as a zero-length field.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocol.v2
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AddRoomMessageNotify")]
    public partial class AddRoomMessageNotify : global::ProtoBuf.IExtensible
    {
        private string _message;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The extension store is created only when createIfMissing is true. Messages without
        /// unknown fields therefore carry no extra object, and unknown fields that are read are
        /// kept and written back.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
