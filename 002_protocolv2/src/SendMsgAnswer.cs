/*
 * Holds a required integer, state, in field 1 and an optional string, failureInfo, in field 2 of a
 * protobuf-net message.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"SendMsgAnswer")]
  public class SendMsgAnswer : IExtensible
  {
    public SendMsgAnswer() {}
    
    private int _state;
    [ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    /// <summary>
    /// failureInfo starts as the empty string, which is also its declared default. It is written
    /// only when set to other text, and it reads back empty rather than null when the field is
    /// absent.
    /// </summary>
    private string _failureInfo = @"";
    [ProtoMember(2, IsRequired = false, Name=@"failureInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string failureInfo
    {
      get { return _failureInfo; }
      set { _failureInfo = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
