/*
 * Protobuf-net entry pairing a day number with an item type and an item count, all required ints;
 * CurrCheckInInfoAnswer carries a list of them.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"CheckConfig")]
  public class CheckConfig : IExtensible
  {
    public CheckConfig() {}
    
    private int _day;
    [ProtoMember(1, IsRequired = true, Name=@"day", DataFormat = DataFormat.TwosComplement)]
    public int day
    {
      get { return _day; }
      set { _day = value; }
    }
    private int _itemType;
    [ProtoMember(2, IsRequired = true, Name=@"itemType", DataFormat = DataFormat.TwosComplement)]
    public int itemType
    {
      get { return _itemType; }
      set { _itemType = value; }
    }
    private int _intemCount;
    /// <summary>
    /// The member is spelled intemCount both on the wire and in C#; the name is part of the
    /// ProtoContract, but only tag 3 affects the binary form.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"intemCount", DataFormat = DataFormat.TwosComplement)]
    public int intemCount
    {
      get { return _intemCount; }
      set { _intemCount = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
