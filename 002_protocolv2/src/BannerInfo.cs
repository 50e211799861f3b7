/*
 * Protobuf-net description of one banner: a required index, image URL, title and target URL, plus
 * an optional type string.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"BannerInfo")]
  public class BannerInfo : IExtensible
  {
    public BannerInfo() {}
    
    private int _indx;
    /// <summary>
    /// indx is only data here; nothing in this class orders banners by it or checks that values are
    /// unique.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"indx", DataFormat = DataFormat.TwosComplement)]
    public int indx
    {
      get { return _indx; }
      set { _indx = value; }
    }
    private string _resImgUrl;
    /// <summary>
    /// Both URLs are carried as plain strings; the message neither validates nor resolves them.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"resImgUrl", DataFormat = DataFormat.Default)]
    public string resImgUrl
    {
      get { return _resImgUrl; }
      set { _resImgUrl = value; }
    }
    private string _resTitle;
    [ProtoMember(3, IsRequired = true, Name=@"resTitle", DataFormat = DataFormat.Default)]
    public string resTitle
    {
      get { return _resTitle; }
      set { _resTitle = value; }
    }
    private string _resUrl;
    [ProtoMember(4, IsRequired = true, Name=@"resUrl", DataFormat = DataFormat.Default)]
    public string resUrl
    {
      get { return _resUrl; }
      set { _resUrl = value; }
    }
    private string _type = @"";
    /// <summary>
    /// type is optional with an empty default, so an empty type is left out of the message and
    /// reads back empty.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string type
    {
      get { return _type; }
      set { _type = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
