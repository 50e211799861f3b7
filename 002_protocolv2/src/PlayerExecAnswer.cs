/*
 * Holds the fields of a protobuf-net message: an optional string, ender, and two required
 * integers, type and state. Both integers are written even when they are zero.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"PlayerExecAnswer")]
  public class PlayerExecAnswer : IExtensible
  {
    public PlayerExecAnswer() {}
    
    /// <summary>
    /// ender starts as the empty string, which is also its declared default. An unset value is
    /// therefore skipped on write, and an absent field reads back as empty rather than null.
    /// </summary>
    private string _ender = @"";
    [ProtoMember(1, IsRequired = false, Name=@"ender", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string ender
    {
      get { return _ender; }
      set { _ender = value; }
    }
    private int _type;
    [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _state;
    [ProtoMember(3, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
