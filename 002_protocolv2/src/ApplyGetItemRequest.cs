/*
 * Protobuf-net request naming a pack by packId along with a required name and an optional address
 * and telephone number.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"ApplyGetItemRequest")]
  public class ApplyGetItemRequest : IExtensible
  {
    public ApplyGetItemRequest() {}
    
    private int _packId;
    /// <summary>
    /// TwosComplement sends the id as a plain varint: small positive ids take one or two bytes,
    /// while any negative id takes ten.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"packId", DataFormat = DataFormat.TwosComplement)]
    public int packId
    {
      get { return _packId; }
      set { _packId = value; }
    }
    private string _name;
    [ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _address = @"";
    /// <summary>
    /// address and telNo are optional with empty defaults, so protobuf-net omits whichever is empty
    /// and the reader sees the default.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"address", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string address
    {
      get { return _address; }
      set { _address = value; }
    }
    private string _telNo = @"";
    [ProtoMember(4, IsRequired = false, Name=@"telNo", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string telNo
    {
      get { return _telNo; }
      set { _telNo = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
