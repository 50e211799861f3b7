/*
 * Pairs item_id, a required 32-bit varint at tag 1, with use_time, a required 64-bit varint at tag
 * 2. The long type lets use_time hold values beyond int range, and both fields are written even
 * when 0.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"ItemUseInf")]
  public class ItemUseInf : IExtensible
  {
    public ItemUseInf() {}
    
    private int _item_id;
    [ProtoMember(1, IsRequired = true, Name=@"item_id", DataFormat = DataFormat.TwosComplement)]
    public int item_id
    {
      get { return _item_id; }
      set { _item_id = value; }
    }
    private long _use_time;
    [ProtoMember(2, IsRequired = true, Name=@"use_time", DataFormat = DataFormat.TwosComplement)]
    public long use_time
    {
      get { return _use_time; }
      set { _use_time = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
