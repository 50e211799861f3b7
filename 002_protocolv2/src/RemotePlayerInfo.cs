/*
 * Describes a remote player as one flat protobuf-net message of twenty-two fields. These cover
 * uid, name, portrait, sex, level, age and pictures, two overall game counts, and a win and fail
 * counter pair for each of six roles. Fields 1 to 21 are marked required, so they are written on
 * every serialization even when they are 0; only guildId in field 22 is optional. Because the
 * integers are plain varints, an instance whose counters are all 0 still costs a tag byte and a
 * value byte for each of its eighteen required integers.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"RemotePlayerInfo")]
  public class RemotePlayerInfo : IExtensible
  {
    public RemotePlayerInfo() {}
    
    /// <summary>
    /// uid is field 1 and uses plain varint encoding. A uid of 300 takes two bytes after its
    /// one-byte tag.
    /// </summary>
    private int _uid;
    [ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// name, portrait and pictures have no initializer, so they hold null on a new instance until
    /// assigned. Strings are written length-prefixed in UTF-8.
    /// </summary>
    private string _name;
    [ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _portrait;
    [ProtoMember(3, IsRequired = true, Name=@"portrait", DataFormat = DataFormat.Default)]
    public string portrait
    {
      get { return _portrait; }
      set { _portrait = value; }
    }
    private int _sex;
    [ProtoMember(4, IsRequired = true, Name=@"sex", DataFormat = DataFormat.TwosComplement)]
    public int sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    private int _level;
    [ProtoMember(5, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// totalTimes and totalWinTimes are separate required counters. The class enforces no relation
    /// between them, such as totalWinTimes not exceeding totalTimes.
    /// </summary>
    private int _totalTimes;
    [ProtoMember(6, IsRequired = true, Name=@"totalTimes", DataFormat = DataFormat.TwosComplement)]
    public int totalTimes
    {
      get { return _totalTimes; }
      set { _totalTimes = value; }
    }
    private int _totalWinTimes;
    [ProtoMember(7, IsRequired = true, Name=@"totalWinTimes", DataFormat = DataFormat.TwosComplement)]
    public int totalWinTimes
    {
      get { return _totalWinTimes; }
      set { _totalWinTimes = value; }
    }
    /// <summary>
    /// Fields 8 to 19 are six pairs of win and fail counters, in the order seer, wereWolf, hunter,
    /// sorceress, idiot and civilian. Each pair takes two consecutive field numbers, so seer uses 8
    /// and 9 and civilian uses 18 and 19.
    /// </summary>
    private int _seerWinTimes;
    [ProtoMember(8, IsRequired = true, Name=@"seerWinTimes", DataFormat = DataFormat.TwosComplement)]
    public int seerWinTimes
    {
      get { return _seerWinTimes; }
      set { _seerWinTimes = value; }
    }
    private int _seerFailTimes;
    [ProtoMember(9, IsRequired = true, Name=@"seerFailTimes", DataFormat = DataFormat.TwosComplement)]
    public int seerFailTimes
    {
      get { return _seerFailTimes; }
      set { _seerFailTimes = value; }
    }
    private int _wereWolfWinTimes;
    [ProtoMember(10, IsRequired = true, Name=@"wereWolfWinTimes", DataFormat = DataFormat.TwosComplement)]
    public int wereWolfWinTimes
    {
      get { return _wereWolfWinTimes; }
      set { _wereWolfWinTimes = value; }
    }
    private int _wereWolfFailTimes;
    [ProtoMember(11, IsRequired = true, Name=@"wereWolfFailTimes", DataFormat = DataFormat.TwosComplement)]
    public int wereWolfFailTimes
    {
      get { return _wereWolfFailTimes; }
      set { _wereWolfFailTimes = value; }
    }
    private int _hunterWinTimes;
    [ProtoMember(12, IsRequired = true, Name=@"hunterWinTimes", DataFormat = DataFormat.TwosComplement)]
    public int hunterWinTimes
    {
      get { return _hunterWinTimes; }
      set { _hunterWinTimes = value; }
    }
    private int _hunterFailTimes;
    [ProtoMember(13, IsRequired = true, Name=@"hunterFailTimes", DataFormat = DataFormat.TwosComplement)]
    public int hunterFailTimes
    {
      get { return _hunterFailTimes; }
      set { _hunterFailTimes = value; }
    }
    private int _sorceressWinTimes;
    [ProtoMember(14, IsRequired = true, Name=@"sorceressWinTimes", DataFormat = DataFormat.TwosComplement)]
    public int sorceressWinTimes
    {
      get { return _sorceressWinTimes; }
      set { _sorceressWinTimes = value; }
    }
    private int _sorceressFailTimes;
    [ProtoMember(15, IsRequired = true, Name=@"sorceressFailTimes", DataFormat = DataFormat.TwosComplement)]
    public int sorceressFailTimes
    {
      get { return _sorceressFailTimes; }
      set { _sorceressFailTimes = value; }
    }
    private int _idiotWinTimes;
    [ProtoMember(16, IsRequired = true, Name=@"idiotWinTimes", DataFormat = DataFormat.TwosComplement)]
    public int idiotWinTimes
    {
      get { return _idiotWinTimes; }
      set { _idiotWinTimes = value; }
    }
    private int _idiotFailTimes;
    [ProtoMember(17, IsRequired = true, Name=@"idiotFailTimes", DataFormat = DataFormat.TwosComplement)]
    public int idiotFailTimes
    {
      get { return _idiotFailTimes; }
      set { _idiotFailTimes = value; }
    }
    private int _civilianWinTimes;
    [ProtoMember(18, IsRequired = true, Name=@"civilianWinTimes", DataFormat = DataFormat.TwosComplement)]
    public int civilianWinTimes
    {
      get { return _civilianWinTimes; }
      set { _civilianWinTimes = value; }
    }
    private int _civilianFailTimes;
    [ProtoMember(19, IsRequired = true, Name=@"civilianFailTimes", DataFormat = DataFormat.TwosComplement)]
    public int civilianFailTimes
    {
      get { return _civilianFailTimes; }
      set { _civilianFailTimes = value; }
    }
    /// <summary>
    /// age is required like the counters, so 0 is still written. It has no range check, so a
    /// negative age is encoded as a ten-byte varint.
    /// </summary>
    private int _age;
    [ProtoMember(20, IsRequired = true, Name=@"age", DataFormat = DataFormat.TwosComplement)]
    public int age
    {
      get { return _age; }
      set { _age = value; }
    }
    private string _pictures;
    [ProtoMember(21, IsRequired = true, Name=@"pictures", DataFormat = DataFormat.Default)]
    public string pictures
    {
      get { return _pictures; }
      set { _pictures = value; }
    }
    /// <summary>
    /// guildId is the only optional member. With a default of 0, it is left off when it is 0, and
    /// an absent field reads back as 0, so a guildId of 0 and a missing one cannot be told apart.
    /// </summary>
    private int _guildId = default(int);
    [ProtoMember(22, IsRequired = false, Name=@"guildId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int guildId
    {
      get { return _guildId; }
      set { _guildId = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
