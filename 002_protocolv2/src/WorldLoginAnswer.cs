/*
 * A reply with a required int state plus an optional roleId and nowSid. The two optional members
 * default to 0 and "" and are omitted while they equal those values, so a reply carrying only
 * state decodes with roleId 0 and nowSid "".
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"WorldLoginAnswer")]
  public class WorldLoginAnswer : IExtensible
  {
    public WorldLoginAnswer() {}
    
    private int _state;
    [ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    /// <summary>
    /// Because 0 doubles as "not sent", a roleId of 0 cannot be told apart from a missing one.
    /// </summary>
    private int _roleId = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"roleId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int roleId
    {
      get { return _roleId; }
      set { _roleId = value; }
    }
    private string _nowSid = @"";
    [ProtoMember(3, IsRequired = false, Name=@"nowSid", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string nowSid
    {
      get { return _nowSid; }
      set { _nowSid = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
