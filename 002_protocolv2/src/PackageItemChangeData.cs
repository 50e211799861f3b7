/*
 * Describes one package change entry as a protobuf-net message. Fields 1 and 2 are marked
 * required, so they are written even when they hold zero. Fields 3 to 7 are optional and are
 * skipped when they equal zero, their declared default. All integers use plain varint encoding, so
 * a negative value takes ten bytes on the wire.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"PackageItemChangeData")]
  public class PackageItemChangeData : IExtensible
  {
    public PackageItemChangeData() {}
    
    private PackageChangeType _changeType;
    /// <summary>
    /// changeType is an enum sent as its underlying integer. Because it is a required member, it is
    /// written even when it holds the zero value.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"changeType", DataFormat = DataFormat.TwosComplement)]
    public PackageChangeType changeType
    {
      get { return _changeType; }
      set { _changeType = value; }
    }
    private int _id;
    [ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _configItemId = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"configItemId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int configItemId
    {
      get { return _configItemId; }
      set { _configItemId = value; }
    }
    /// <summary>
    /// This field is optional with a default of 0, so a changeNum of 0 is never sent. A reader that
    /// finds no field also gets 0, so the two cases cannot be told apart.
    /// </summary>
    private int _changeNum = default(int);
    [ProtoMember(4, IsRequired = false, Name=@"changeNum", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int changeNum
    {
      get { return _changeNum; }
      set { _changeNum = value; }
    }
    private int _finalNum = default(int);
    [ProtoMember(5, IsRequired = false, Name=@"finalNum", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int finalNum
    {
      get { return _finalNum; }
      set { _finalNum = value; }
    }
    /// <summary>
    /// gotTime is the only 64-bit field here. A value above int.MaxValue, such as 3000000000, fits
    /// without overflow.
    /// </summary>
    private long _gotTime = default(long);
    [ProtoMember(6, IsRequired = false, Name=@"gotTime", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long gotTime
    {
      get { return _gotTime; }
      set { _gotTime = value; }
    }
    private int _hasApplyGetItem = default(int);
    [ProtoMember(7, IsRequired = false, Name=@"hasApplyGetItem", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int hasApplyGetItem
    {
      get { return _hasApplyGetItem; }
      set { _hasApplyGetItem = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
