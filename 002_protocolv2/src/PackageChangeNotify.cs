/*
 * Defines a protobuf-net message that carries a list of PackageItemChangeData entries in field 1
 * and one changeReason enum in field 2. Unknown fields read from the wire are kept in the
 * extension object, so they are written back out on the next serialization.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"PackageChangeNotify")]
  public class PackageChangeNotify : IExtensible
  {
    public PackageChangeNotify() {}
    
    /// <summary>
    /// This getter-only list is created once and never replaced. Deserializing appends entries to
    /// this same instance, and an empty list writes nothing.
    /// </summary>
    private readonly List<PackageItemChangeData> _item = new List<PackageItemChangeData>();
    [ProtoMember(1, Name=@"item", DataFormat = DataFormat.Default)]
    public List<PackageItemChangeData> item
    {
      get { return _item; }
    }
    private PackageChangeReason _changeReason = PackageChangeReason.SHOP_BUY;
    [ProtoMember(2, IsRequired = false, Name=@"changeReason", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(PackageChangeReason.SHOP_BUY)]
    public PackageChangeReason changeReason
    {
      get { return _changeReason; }
      set { _changeReason = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
