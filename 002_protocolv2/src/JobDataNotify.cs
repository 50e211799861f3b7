/*
 * Carries a required job integer and an optional objs string that defaults to empty and is omitted
 * when empty.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"JobDataNotify")]
  public class JobDataNotify : IExtensible
  {
    public JobDataNotify() {}
    
    /// <summary>
    /// Tags start at 2 here, so job and objs are tags 2 and 3; if a peer writes a tag 1, it is kept
    /// only as unknown extension data.
    /// </summary>
    private int _job;
    [ProtoMember(2, IsRequired = true, Name=@"job", DataFormat = DataFormat.TwosComplement)]
    public int job
    {
      get { return _job; }
      set { _job = value; }
    }
    private string _objs = @"";
    [ProtoMember(3, IsRequired = false, Name=@"objs", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string objs
    {
      get { return _objs; }
      set { _objs = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
