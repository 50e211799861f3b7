/*
 * Protobuf-net reply to a draw: required times and errorCode, an optional nested LotteryUIAnswer,
 * and a repeated list of LotteryConfigItem rewards. uiAnswer is written only when set, and each
 * reward becomes its own field 4 entry.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"LotteryDrawAnswer")]
  public class LotteryDrawAnswer : IExtensible
  {
    public LotteryDrawAnswer() {}
    
    private int _times;
    [ProtoMember(1, IsRequired = true, Name=@"times", DataFormat = DataFormat.TwosComplement)]
    public int times
    {
      get { return _times; }
      set { _times = value; }
    }
    private LotteryDrawAnswerErrorCode _errorCode;
    [ProtoMember(2, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public LotteryDrawAnswerErrorCode errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Null by default; a reader that finds no field 3 leaves uiAnswer null, so code must check it
    /// before reading the counts inside.
    /// </summary>
    private LotteryUIAnswer _uiAnswer = null;
    [ProtoMember(3, IsRequired = false, Name=@"uiAnswer", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public LotteryUIAnswer uiAnswer
    {
      get { return _uiAnswer; }
      set { _uiAnswer = value; }
    }
    /// <summary>
    /// Merging data into an existing instance appends to this list rather than replacing its
    /// contents.
    /// </summary>
    private readonly List<LotteryConfigItem> _rewards = new List<LotteryConfigItem>();
    [ProtoMember(4, Name=@"rewards", DataFormat = DataFormat.Default)]
    public List<LotteryConfigItem> rewards
    {
      get { return _rewards; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
