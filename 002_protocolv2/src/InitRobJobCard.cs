/*
 * One entry in the list that InitRobJobNotify carries, holding an index, a job, a cost and a
 * hasRob flag. All four fields are required, so each is written even at zero or false. A message
 * this type writes therefore always contains fields 1 to 4.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocol.v2
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"InitRobJobCard")]
    public partial class InitRobJobCard : global::ProtoBuf.IExtensible
    {
        private int _index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        private int _job;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"job", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int job
        {
            get { return _job; }
            set { _job = value; }
        }
        private int _cost;
        /// <summary>
        /// cost is a signed int with no range check, so a negative value passes through and costs
        /// ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cost
        {
            get { return _cost; }
            set { _cost = value; }
        }
        private bool _hasRob;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"hasRob", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool hasRob
        {
            get { return _hasRob; }
            set { _hasRob = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
