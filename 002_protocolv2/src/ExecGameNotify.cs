/*
 * Wraps a single optional ProcessData message at tag 1. When data is null the tag is left off the
 * wire, so decoding a notification that has no tag 1 gives data equal to null.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"ExecGameNotify")]
  public class ExecGameNotify : IExtensible
  {
    public ExecGameNotify() {}
    
    private ProcessData _data = null;
    [ProtoMember(1, IsRequired = false, Name=@"data", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public ProcessData data
    {
      get { return _data; }
      set { _data = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
