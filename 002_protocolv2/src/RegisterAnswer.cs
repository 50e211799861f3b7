/*
 * Holds one required RegisterError enum in field 1 of a protobuf-net message. The enum goes on the
 * wire as its underlying integer and is written even when it holds the zero value.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"RegisterAnswer")]
  public class RegisterAnswer : IExtensible
  {
    public RegisterAnswer() {}
    
    private RegisterError _registerError;
    [ProtoMember(1, IsRequired = true, Name=@"registerError", DataFormat = DataFormat.TwosComplement)]
    public RegisterError registerError
    {
      get { return _registerError; }
      set { _registerError = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
