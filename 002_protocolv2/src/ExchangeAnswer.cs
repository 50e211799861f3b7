/*
 * Returns the result of an exchange as two required varint fields: an error code enum at tag 1 and
 * a gold amount at tag 2. Because both are required, both are written even when zero, so a reply
 * with errorCode 0 and gold 0 still carries both tags.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"ExchangeAnswer")]
  public class ExchangeAnswer : IExtensible
  {
    public ExchangeAnswer() {}
    
    private ExchangeErrorCode _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public ExchangeErrorCode errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _gold;
    [ProtoMember(2, IsRequired = true, Name=@"gold", DataFormat = DataFormat.TwosComplement)]
    public int gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
