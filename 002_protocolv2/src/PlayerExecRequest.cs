/*
 * Declares a protobuf-net message with an optional integer, objs, in field 1 and a required
 * integer, type, in field 2. Both use plain varint encoding.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"PlayerExecRequest")]
  public class PlayerExecRequest : IExtensible
  {
    public PlayerExecRequest() {}
    
    /// <summary>
    /// objs defaults to 0 and is left off the wire when it is 0. If the field is absent on read,
    /// objs stays 0, the same as an explicit 0.
    /// </summary>
    private int _objs = default(int);
    [ProtoMember(1, IsRequired = false, Name=@"objs", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int objs
    {
      get { return _objs; }
      set { _objs = value; }
    }
    private int _type;
    [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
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
