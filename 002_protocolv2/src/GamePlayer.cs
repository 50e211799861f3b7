/*
 * Describes one player as nested in EndGameNotify: four required fields that are always written,
 * and four optional ones that are left off the wire when they equal their declared defaults. A
 * missing optional field keeps its initializer on read, so name and pic come back as empty strings
 * and sitNo and sex as zero.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace protocol.v2
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GamePlayer")]
    public partial class GamePlayer : global::ProtoBuf.IExtensible
    {
        private int _uid;
        /// <summary>
        /// Required, so uid is written even when it is zero. The same holds for isDead, deadReason
        /// and job.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        private bool _isDead;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"isDead", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isDead
        {
            get { return _isDead; }
            set { _isDead = value; }
        }
        private int _deadReason;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"deadReason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int deadReason
        {
            get { return _deadReason; }
            set { _deadReason = value; }
        }
        private int _job;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"job", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int job
        {
            get { return _job; }
            set { _job = value; }
        }
        private string _name = "";
        /// <summary>
        /// An empty name equals the DefaultValue and is skipped when writing. The initializer must
        /// stay equal to that DefaultValue, or a skipped value would read back as something
        /// different. The same pairing applies to pic.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _pic = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"pic", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string pic
        {
            get { return _pic; }
            set { _pic = value; }
        }
        private int _sitNo;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"sitNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sitNo
        {
            get { return _sitNo; }
            set { _sitNo = value; }
        }
        private int _sex;
        /// <summary>
        /// Same rule as sitNo: a zero sex is not written and reads back as zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
