/*
 * Protobuf-net notification carrying a list of BannerInfo entries as repeated field 1.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"BannerInfosNotify")]
  public class BannerInfosNotify : IExtensible
  {
    public BannerInfosNotify() {}
    
    private readonly List<BannerInfo> _bannerInfos = new List<BannerInfo>();
    /// <summary>
    /// The list is readonly and has no setter, so protobuf-net fills the existing instance on read;
    /// an empty list writes nothing.
    /// </summary>
    [ProtoMember(1, Name=@"bannerInfos", DataFormat = DataFormat.Default)]
    public List<BannerInfo> bannerInfos
    {
      get { return _bannerInfos; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
