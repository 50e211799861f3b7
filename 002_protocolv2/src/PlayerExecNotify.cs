/*
 * Declares a protobuf-net message with optional oper and uid in fields 1 and 2 and a required type
 * in field 3.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"PlayerExecNotify")]
  public class PlayerExecNotify : IExtensible
  {
    public PlayerExecNotify() {}
    
    /// <summary>
    /// oper and uid both default to 0 and are skipped when they are 0, so a reader cannot tell an
    /// explicit 0 from an omitted field. type is required, so it is written even when it is 0.
    /// </summary>
    private int _oper = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"oper", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int oper
    {
      get { return _oper; }
      set { _oper = value; }
    }
    private int _uid = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private int _type;
    [ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
