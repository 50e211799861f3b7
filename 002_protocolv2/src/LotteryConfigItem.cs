/*
 * Protobuf-net entry pairing an entry id with an itemId and a count, all three required varints.
 * The same type fills both the configItems list of LotteryUIAnswer and the rewards list of
 * LotteryDrawAnswer, so a change to it affects both messages.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"LotteryConfigItem")]
  public class LotteryConfigItem : IExtensible
  {
    public LotteryConfigItem() {}
    
    private int _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _itemId;
    [ProtoMember(2, IsRequired = true, Name=@"itemId", DataFormat = DataFormat.TwosComplement)]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }
    /// <summary>
    /// count is signed, so nothing in this type rules out zero or negative quantities.
    /// </summary>
    private int _count;
    [ProtoMember(3, IsRequired = true, Name=@"count", DataFormat = DataFormat.TwosComplement)]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
