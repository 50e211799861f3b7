/*
 * Pairs two required integers, id in field 1 and times in field 2, as one element of
 * PayTimesAnswer.payTimes. Both are written even when they are zero, so every serialized item
 * carries both fields.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"PayTimesAnswerItem")]
  public class PayTimesAnswerItem : IExtensible
  {
    public PayTimesAnswerItem() {}
    
    private int _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// times is a signed int, so a negative count would be encoded as a ten-byte varint.
    /// </summary>
    private int _times;
    [ProtoMember(2, IsRequired = true, Name=@"times", DataFormat = DataFormat.TwosComplement)]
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
