/*
 * Returns a ranking. The main type and day type enums sit at tags 1 and 2, the same layout as
 * GetTopRequest, the entries follow as a repeated RankItem list at tag 3, and cdMinute is a
 * required value at tag 4.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"GetTopAnswer")]
  public class GetTopAnswer : IExtensible
  {
    public GetTopAnswer() {}
    
    private TopRankMainType _mainType;
    [ProtoMember(1, IsRequired = true, Name=@"mainType", DataFormat = DataFormat.TwosComplement)]
    public TopRankMainType mainType
    {
      get { return _mainType; }
      set { _mainType = value; }
    }
    private TopRankDayType _dayType;
    [ProtoMember(2, IsRequired = true, Name=@"dayType", DataFormat = DataFormat.TwosComplement)]
    public TopRankDayType dayType
    {
      get { return _dayType; }
      set { _dayType = value; }
    }
    /// <summary>
    /// Entries are appended in the order they appear on the wire, so the list keeps the sender's
    /// order, and an empty ranking decodes to an empty list.
    /// </summary>
    private readonly List<RankItem> _rankItems = new List<RankItem>();
    [ProtoMember(3, Name=@"rankItems", DataFormat = DataFormat.Default)]
    public List<RankItem> rankItems
    {
      get { return _rankItems; }
    }
    /// <summary>
    /// Declared as long, so it is encoded as a 64-bit varint; narrowing it to int would lose values
    /// beyond int range.
    /// </summary>
    private long _cdMinute;
    [ProtoMember(4, IsRequired = true, Name=@"cdMinute", DataFormat = DataFormat.TwosComplement)]
    public long cdMinute
    {
      get { return _cdMinute; }
      set { _cdMinute = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
