/*
 * Wraps one optional LianliankanqiPlayerExec at tag 1, under the contract name execReqeuest. When
 * that member is null, the request encodes to no bytes and decodes with execReqeuest null.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"LianliankanPlayerExecRequest")]
  public class LianliankanPlayerExecRequest : IExtensible
  {
    public LianliankanPlayerExecRequest() {}
    
    private LianliankanqiPlayerExec _execReqeuest = null;
    [ProtoMember(1, IsRequired = false, Name=@"execReqeuest", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public LianliankanqiPlayerExec execReqeuest
    {
      get { return _execReqeuest; }
      set { _execReqeuest = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
