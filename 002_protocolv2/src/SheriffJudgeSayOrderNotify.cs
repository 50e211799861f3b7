/*
 * Carries a player id and two required flags, up and masterJudge, in fields 1 to 3. Because every
 * field is required, false flags are written explicitly rather than dropped. A message from this
 * type therefore always has all three fields.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocol.v2
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SheriffJudgeSayOrderNotify")]
    public partial class SheriffJudgeSayOrderNotify : global::ProtoBuf.IExtensible
    {
        private int _pid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pid
        {
            get { return _pid; }
            set { _pid = value; }
        }
        private bool _up;
        /// <summary>
        /// up and masterJudge are independent bools, and this type rules out none of their four
        /// combinations.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"up", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool up
        {
            get { return _up; }
            set { _up = value; }
        }
        private bool _masterJudge;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"masterJudge", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool masterJudge
        {
            get { return _masterJudge; }
            set { _masterJudge = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
