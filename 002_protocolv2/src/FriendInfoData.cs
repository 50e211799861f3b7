/*
 * Describes one friend's profile for protobuf-net. It holds an optional nested FriendData, win and
 * fail counters for each named role, age, a pictures string, charms and localTyrant counts, a
 * repeated GiftInfo list, and an optional guild id and name. The serializer matches members by
 * field numbers 1 to 22, and the property names only set the contract names, so a number must not
 * change once messages are stored or exchanged. Value-type members marked IsRequired are written
 * on every save. Optional members with a DefaultValue are dropped when they equal it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace protocol.v2
{
    [Serializable, ProtoContract(Name=@"FriendInfoData")]
    public partial class FriendInfoData : IExtensible
    {
        /// <summary>
        /// Nested message written length-delimited under tag 1 (byte 0x0A). A null value means the
        /// field is simply absent, which DefaultValue(null) makes the normal empty state.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"friends", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public FriendData friends
        {
          get { return _friends; }
          set { _friends = value;}
        }

        /// <summary>
        /// Counters 2 to 15 are all required and TwosComplement, so each is written even when it is
        /// 0. A 0 costs two bytes, a one-byte tag plus 0x00, while a negative count would take ten
        /// bytes of varint.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"totalTimes", DataFormat = DataFormat.TwosComplement)]
        public int totalTimes
        {
          get { return _totalTimes; }
          set { _totalTimes = value;}
        }
        [ProtoMember(3, IsRequired = true, Name=@"totalWinTimes", DataFormat = DataFormat.TwosComplement)]
        public int totalWinTimes
        {
          get { return _totalWinTimes; }
          set { _totalWinTimes = value;}
        }
        [ProtoMember(4, IsRequired = true, Name=@"seerWinTimes", DataFormat = DataFormat.TwosComplement)]
        public int seerWinTimes
        {
          get { return _seerWinTimes; }
          set { _seerWinTimes = value;}
        }
        [ProtoMember(5, IsRequired = true, Name=@"seerFailTimes", DataFormat = DataFormat.TwosComplement)]
        public int seerFailTimes
        {
          get { return _seerFailTimes; }
          set { _seerFailTimes = value;}
        }
        [ProtoMember(6, IsRequired = true, Name=@"wereWolfWinTimes", DataFormat = DataFormat.TwosComplement)]
        public int wereWolfWinTimes
        {
          get { return _wereWolfWinTimes; }
          set { _wereWolfWinTimes = value;}
        }
        [ProtoMember(7, IsRequired = true, Name=@"wereWolfFailTimes", DataFormat = DataFormat.TwosComplement)]
        public int wereWolfFailTimes
        {
          get { return _wereWolfFailTimes; }
          set { _wereWolfFailTimes = value;}
        }
        [ProtoMember(8, IsRequired = true, Name=@"hunterWinTimes", DataFormat = DataFormat.TwosComplement)]
        public int hunterWinTimes
        {
          get { return _hunterWinTimes; }
          set { _hunterWinTimes = value;}
        }
        [ProtoMember(9, IsRequired = true, Name=@"hunterFailTimes", DataFormat = DataFormat.TwosComplement)]
        public int hunterFailTimes
        {
          get { return _hunterFailTimes; }
          set { _hunterFailTimes = value;}
        }
        [ProtoMember(10, IsRequired = true, Name=@"sorceressWinTimes", DataFormat = DataFormat.TwosComplement)]
        public int sorceressWinTimes
        {
          get { return _sorceressWinTimes; }
          set { _sorceressWinTimes = value;}
        }
        [ProtoMember(11, IsRequired = true, Name=@"sorceressFailTimes", DataFormat = DataFormat.TwosComplement)]
        public int sorceressFailTimes
        {
          get { return _sorceressFailTimes; }
          set { _sorceressFailTimes = value;}
        }
        [ProtoMember(12, IsRequired = true, Name=@"idiotWinTimes", DataFormat = DataFormat.TwosComplement)]
        public int idiotWinTimes
        {
          get { return _idiotWinTimes; }
          set { _idiotWinTimes = value;}
        }
        [ProtoMember(13, IsRequired = true, Name=@"idiotFailTimes", DataFormat = DataFormat.TwosComplement)]
        public int idiotFailTimes
        {
          get { return _idiotFailTimes; }
          set { _idiotFailTimes = value;}
        }
        [ProtoMember(14, IsRequired = true, Name=@"civilianWinTimes", DataFormat = DataFormat.TwosComplement)]
        public int civilianWinTimes
        {
          get { return _civilianWinTimes; }
          set { _civilianWinTimes = value;}
        }
        [ProtoMember(15, IsRequired = true, Name=@"civilianFailTimes", DataFormat = DataFormat.TwosComplement)]
        public int civilianFailTimes
        {
          get { return _civilianFailTimes; }
          set { _civilianFailTimes = value;}
        }
        /// <summary>
        /// From field 16 on, each tag needs two varint bytes, because 16 shifted left by three is
        /// 128. For example, age 30 is written as 0x80 0x01 0x1E.
        /// </summary>
        [ProtoMember(16, IsRequired = true, Name=@"age", DataFormat = DataFormat.TwosComplement)]
        public int age
        {
          get { return _age; }
          set { _age = value;}
        }
        /// <summary>
        /// Required, but its backing field has no initializer, so it stays null on a new instance
        /// until it is assigned.
        /// </summary>
        [ProtoMember(17, IsRequired = true, Name=@"pictures", DataFormat = DataFormat.Default)]
        public string pictures
        {
          get { return _pictures; }
          set { _pictures = value;}
        }
        /// <summary>
        /// charms and localTyrant are optional with DefaultValue(0). Zero values are left out, and
        /// they read back as 0 because the backing fields start at 0.
        /// </summary>
        [ProtoMember(18, IsRequired = false, Name=@"charms", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int charms
        {
          get { return _charms; }
          set { _charms = value;}
        }
        [ProtoMember(19, IsRequired = false, Name=@"localTyrant", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int localTyrant
        {
          get { return _localTyrant; }
          set { _localTyrant = value;}
        }
        /// <summary>
        /// Getter-only list created once. protobuf-net adds each decoded GiftInfo to this same
        /// instance, so the list is never null. Reading into an existing object appends to the list
        /// rather than replacing it. Each element goes out as its own field-20 entry, and an empty
        /// list writes nothing.
        /// </summary>
        private readonly List<GiftInfo> _gift = new List<GiftInfo>();
        [ProtoMember(20, Name=@"gift", DataFormat = DataFormat.Default)]
        public List<GiftInfo> gift
        {
          get { return _gift; }
        }
        /// <summary>
        /// DefaultValue(default(int)) is the same as 0, so a guildId of 0 is not written.
        /// </summary>
        [ProtoMember(21, IsRequired = false, Name=@"guildId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int guildId
        {
          get { return _guildId; }
          set { _guildId = value;}
        }
        /// <summary>
        /// The backing field starts as the empty string, matching DefaultValue(""). A new object
        /// therefore does not write guildName, and an absent field reads back as empty rather than
        /// null.
        /// </summary>
        [ProtoMember(22, IsRequired = false, Name=@"guildName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string guildName
        {
          get { return _guildName; }
          set { _guildName = value;}
        }
  private FriendData _friends;
  private int _totalTimes;
  private int _totalWinTimes;
  private int _seerWinTimes;
  private int _seerFailTimes;
  private int _wereWolfWinTimes;
  private int _wereWolfFailTimes;
  private int _hunterWinTimes;
  private int _hunterFailTimes;
  private int _sorceressWinTimes;
  private int _sorceressFailTimes;
  private int _idiotWinTimes;
  private int _idiotFailTimes;
  private int _civilianWinTimes;
  private int _civilianFailTimes;
  private int _age;
  private string _pictures;
  private int _charms;
  private int _localTyrant;
  private string _guildName = "";
  private int _guildId;
  /// <summary>
  /// Holds unknown fields captured during deserialization. Extensible.GetExtensionObject creates it
  /// lazily, only when called with createIfMissing true, so it stays null for messages that had
  /// none.
  /// </summary>
  private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
