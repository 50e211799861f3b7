/*
 * Wraps one optional SynopsisPlayerInfo as field 1. When info is null the field is omitted and the
 * body is empty, and a reader that finds no field 1 leaves info null.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"UpdateRoleAnswer")]
  public class UpdateRoleAnswer : IExtensible
  {
    public UpdateRoleAnswer() {}
    
    private SynopsisPlayerInfo _info = null;
    [ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public SynopsisPlayerInfo info
    {
      get { return _info; }
      set { _info = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
