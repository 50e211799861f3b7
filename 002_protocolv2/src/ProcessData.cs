/*
 * Bundles several values into one protobuf-net message. Fields 1 to 4 are required integers and
 * are written even when they are 0. Fields 5 to 7 are the optional objs and drug and a nested
 * SkillTriggerData, and each is left off when it equals its declared default.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"ProcessData")]
  public class ProcessData : IExtensible
  {
    public ProcessData() {}
    
    private int _operProcess;
    [ProtoMember(1, IsRequired = true, Name=@"operProcess", DataFormat = DataFormat.TwosComplement)]
    public int operProcess
    {
      get { return _operProcess; }
      set { _operProcess = value; }
    }
    private int _countdown;
    [ProtoMember(2, IsRequired = true, Name=@"countdown", DataFormat = DataFormat.TwosComplement)]
    public int countdown
    {
      get { return _countdown; }
      set { _countdown = value; }
    }
    private int _day;
    [ProtoMember(3, IsRequired = true, Name=@"day", DataFormat = DataFormat.TwosComplement)]
    public int day
    {
      get { return _day; }
      set { _day = value; }
    }
    private int _dayornight;
    [ProtoMember(4, IsRequired = true, Name=@"dayornight", DataFormat = DataFormat.TwosComplement)]
    public int dayornight
    {
      get { return _dayornight; }
      set { _dayornight = value; }
    }
    /// <summary>
    /// objs here is a string, unlike the int objs in PlayerExecRequest. Its empty default is
    /// skipped on write.
    /// </summary>
    private string _objs = @"";
    [ProtoMember(5, IsRequired = false, Name=@"objs", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string objs
    {
      get { return _objs; }
      set { _objs = value; }
    }
    private int _drug = default(int);
    [ProtoMember(6, IsRequired = false, Name=@"drug", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int drug
    {
      get { return _drug; }
      set { _drug = value; }
    }
    /// <summary>
    /// The nested SkillTriggerData defaults to null and is written only when set, as a
    /// length-delimited sub-message. If the field is absent on read, data stays null, so callers
    /// must check it before use.
    /// </summary>
    private SkillTriggerData _data = null;
    [ProtoMember(7, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public SkillTriggerData data
    {
      get { return _data; }
      set { _data = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
