/*
 * Sends one required string, the code, as a length-delimited field at tag 1. Unlike the optional
 * strings in other messages, its backing field starts as null rather than empty, so a new instance
 * holds null until code is assigned or decoded.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"ExchangeRequest")]
  public class ExchangeRequest : IExtensible
  {
    public ExchangeRequest() {}
    
    private string _code;
    [ProtoMember(1, IsRequired = true, Name=@"code", DataFormat = DataFormat.Default)]
    public string code
    {
      get { return _code; }
      set { _code = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
