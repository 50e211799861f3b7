/*
 * Protobuf-net request carrying one required string, picture, under tag 1.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"ChangePicturesRequest")]
  public class ChangePicturesRequest : IExtensible
  {
    public ChangePicturesRequest() {}
    
    private string _picture;
    /// <summary>
    /// The class does not check what the string holds; it is written as UTF-8 text, so any
    /// identifier or encoded data must already be text.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"picture", DataFormat = DataFormat.Default)]
    public string picture
    {
      get { return _picture; }
      set { _picture = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
