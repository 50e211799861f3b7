/*
 * Carries one optional WuziqiProcessData under field 1. When processData is null the message
 * encodes empty, and a decoded copy leaves it null, so readers must test it before use.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"WuziqiProcessDataNotify")]
  public class WuziqiProcessDataNotify : IExtensible
  {
    public WuziqiProcessDataNotify() {}
    
    private WuziqiProcessData _processData = null;
    [ProtoMember(1, IsRequired = false, Name=@"processData", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public WuziqiProcessData processData
    {
      get { return _processData; }
      set { _processData = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
