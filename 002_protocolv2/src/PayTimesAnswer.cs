/*
 * Wraps a repeated list of PayTimesAnswerItem entries in field 1 of a protobuf-net message.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"PayTimesAnswer")]
  public class PayTimesAnswer : IExtensible
  {
    public PayTimesAnswer() {}
    
    /// <summary>
    /// The list is created once and never replaced. Deserializing merges by appending to it, and an
    /// empty list puts nothing on the wire.
    /// </summary>
    private readonly List<PayTimesAnswerItem> _payTimes = new List<PayTimesAnswerItem>();
    [ProtoMember(1, Name=@"payTimes", DataFormat = DataFormat.Default)]
    public List<PayTimesAnswerItem> payTimes
    {
      get { return _payTimes; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
