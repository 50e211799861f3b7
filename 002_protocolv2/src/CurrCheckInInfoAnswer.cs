/*
 * Protobuf-net reply bundling a list of CheckConfig entries with a current day number and a flag
 * named gotReward.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"CurrCheckInInfoAnswer")]
  public class CurrCheckInInfoAnswer : IExtensible
  {
    public CurrCheckInInfoAnswer() {}
    
    private readonly List<CheckConfig> _checkConfig = new List<CheckConfig>();
    /// <summary>
    /// The list has no setter, so protobuf-net appends into the existing instance on read; entries
    /// keep the order they had on the wire.
    /// </summary>
    [ProtoMember(1, Name=@"checkConfig", DataFormat = DataFormat.Default)]
    public List<CheckConfig> checkConfig
    {
      get { return _checkConfig; }
    }
    private int _day;
    /// <summary>
    /// day is not checked against the days in checkConfig; any matching is left to the code that
    /// reads both.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"day", DataFormat = DataFormat.TwosComplement)]
    public int day
    {
      get { return _day; }
      set { _day = value; }
    }
    private bool _gotReward;
    [ProtoMember(3, IsRequired = true, Name=@"gotReward", DataFormat = DataFormat.Default)]
    public bool gotReward
    {
      get { return _gotReward; }
      set { _gotReward = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
