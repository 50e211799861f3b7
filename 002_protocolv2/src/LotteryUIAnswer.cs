/*
 * Protobuf-net message listing LotteryConfigItem entries together with three required counters:
 * dailyFreeTimes, shareRewardTimes and inviteRewardTimes. It is also embedded as the optional
 * uiAnswer of LotteryDrawAnswer.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"LotteryUIAnswer")]
  public class LotteryUIAnswer : IExtensible
  {
    public LotteryUIAnswer() {}
    
    /// <summary>
    /// The list has no setter; protobuf-net fills it through the getter, and an empty list produces
    /// no field 1 entries at all.
    /// </summary>
    private readonly List<LotteryConfigItem> _configItems = new List<LotteryConfigItem>();
    [ProtoMember(1, Name=@"configItems", DataFormat = DataFormat.Default)]
    public List<LotteryConfigItem> configItems
    {
      get { return _configItems; }
    }
    /// <summary>
    /// The three counters are independent required ints; nothing here keeps them non-negative.
    /// </summary>
    private int _dailyFreeTimes;
    [ProtoMember(2, IsRequired = true, Name=@"dailyFreeTimes", DataFormat = DataFormat.TwosComplement)]
    public int dailyFreeTimes
    {
      get { return _dailyFreeTimes; }
      set { _dailyFreeTimes = value; }
    }
    private int _shareRewardTimes;
    [ProtoMember(3, IsRequired = true, Name=@"shareRewardTimes", DataFormat = DataFormat.TwosComplement)]
    public int shareRewardTimes
    {
      get { return _shareRewardTimes; }
      set { _shareRewardTimes = value; }
    }
    private int _inviteRewardTimes;
    [ProtoMember(4, IsRequired = true, Name=@"inviteRewardTimes", DataFormat = DataFormat.TwosComplement)]
    public int inviteRewardTimes
    {
      get { return _inviteRewardTimes; }
      set { _inviteRewardTimes = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
