/*
 * Protobuf-net message carrying a uid, an AttribType and a 64-bit data value, all three required
 * and always written.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"ModifyAttribAnswer")]
  public class ModifyAttribAnswer : IExtensible
  {
    public ModifyAttribAnswer() {}
    
    private int _uid;
    [ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private AttribType _type;
    [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public AttribType type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// data is a 64-bit value whatever the AttribType; copying it into a 32-bit field needs a range
    /// check to avoid silent truncation.
    /// </summary>
    private long _data;
    [ProtoMember(3, IsRequired = true, Name=@"data", DataFormat = DataFormat.TwosComplement)]
    public long data
    {
      get { return _data; }
      set { _data = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
