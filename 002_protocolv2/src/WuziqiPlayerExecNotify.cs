/*
 * Wraps one optional WuziqiqiPlayerExec under field 1, the same payload that
 * WuziqiPlayerExecRequest carries. A null exec is left off the wire and comes back null, so
 * handlers must check it.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"WuziqiPlayerExecNotify")]
  public class WuziqiPlayerExecNotify : IExtensible
  {
    public WuziqiPlayerExecNotify() {}
    
    private WuziqiqiPlayerExec _exec = null;
    [ProtoMember(1, IsRequired = false, Name=@"exec", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public WuziqiqiPlayerExec exec
    {
      get { return _exec; }
      set { _exec = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
