/*
 * Protobuf-net reply returning a single required int uid under tag 1.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"CreateRoleAnswer")]
  public class CreateRoleAnswer : IExtensible
  {
    public CreateRoleAnswer() {}
    
    private int _uid;
    /// <summary>
    /// uid is a signed int sent as a plain varint, so a negative id costs ten bytes; nothing here
    /// checks its range.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
