/*
 * Groups ranking data in a protobuf-net message. uid, name, portrait and level in fields 2 to 5
 * are required and are written even when they hold zero or null. rankNo, rankValue and lastRankNo
 * in fields 1, 6 and 7 are optional integers that default to 0 and are dropped when they equal 0.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"RankItem")]
  public class RankItem : IExtensible
  {
    public RankItem() {}
    
    /// <summary>
    /// rankNo is field 1 but is optional. With a default of 0, a rank of 0 and a missing rank read
    /// back the same way.
    /// </summary>
    private int _rankNo = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"rankNo", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int rankNo
    {
      get { return _rankNo; }
      set { _rankNo = value; }
    }
    private int _uid;
    [ProtoMember(2, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// name and portrait have no initializer, so both hold null on a new instance until they are
    /// set. Both are written length-prefixed in UTF-8.
    /// </summary>
    private string _name;
    [ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _portrait;
    [ProtoMember(4, IsRequired = true, Name=@"portrait", DataFormat = DataFormat.Default)]
    public string portrait
    {
      get { return _portrait; }
      set { _portrait = value; }
    }
    private int _level;
    [ProtoMember(5, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _rankValue = default(int);
    [ProtoMember(6, IsRequired = false, Name=@"rankValue", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int rankValue
    {
      get { return _rankValue; }
      set { _rankValue = value; }
    }
    private int _lastRankNo = default(int);
    [ProtoMember(7, IsRequired = false, Name=@"lastRankNo", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int lastRankNo
    {
      get { return _lastRankNo; }
      set { _lastRankNo = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
