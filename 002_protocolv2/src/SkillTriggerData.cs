/*
 * Holds a repeated integer list, deadUser, in field 1 and a required integer, hasSkill, in field
 * 2. ProcessData nests this message as its optional field 7.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"SkillTriggerData")]
  public class SkillTriggerData : IExtensible
  {
    public SkillTriggerData() {}
    
    /// <summary>
    /// The member is not marked IsPacked, so each deadUser element is written with its own tag;
    /// three ids cost three tag bytes plus their values. Reads append to this list.
    /// </summary>
    private readonly List<int> _deadUser = new List<int>();
    [ProtoMember(1, Name=@"deadUser", DataFormat = DataFormat.TwosComplement)]
    public List<int> deadUser
    {
      get { return _deadUser; }
    }
    private int _hasSkill;
    [ProtoMember(2, IsRequired = true, Name=@"hasSkill", DataFormat = DataFormat.TwosComplement)]
    public int hasSkill
    {
      get { return _hasSkill; }
      set { _hasSkill = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
