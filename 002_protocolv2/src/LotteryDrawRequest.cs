/*
 * Protobuf-net request with a single required times field, written as a varint even when zero; it
 * matches the times field at number 1 in LotteryDrawAnswer.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"LotteryDrawRequest")]
  public class LotteryDrawRequest : IExtensible
  {
    public LotteryDrawRequest() {}
    
    private int _times;
    [ProtoMember(1, IsRequired = true, Name=@"times", DataFormat = DataFormat.TwosComplement)]
    public int times
    {
      get { return _times; }
      set { _times = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
