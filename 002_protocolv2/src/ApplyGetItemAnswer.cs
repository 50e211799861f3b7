/*
 * Protobuf-net reply naming a pack by packId together with an ApplyGetItemError code and an
 * optional text field extInfo1.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"ApplyGetItemAnswer")]
  public class ApplyGetItemAnswer : IExtensible
  {
    public ApplyGetItemAnswer() {}
    
    private ApplyGetItemError _error;
    /// <summary>
    /// The enum is sent as its integer value; the field starts at 0, which names no
    /// ApplyGetItemError member, until it is set or read.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"error", DataFormat = DataFormat.TwosComplement)]
    public ApplyGetItemError error
    {
      get { return _error; }
      set { _error = value; }
    }
    private int _packId;
    [ProtoMember(2, IsRequired = true, Name=@"packId", DataFormat = DataFormat.TwosComplement)]
    public int packId
    {
      get { return _packId; }
      set { _packId = value; }
    }
    private string _extInfo1 = @"";
    /// <summary>
    /// Optional with an empty default, so protobuf-net leaves it out when it is empty and a reader
    /// gets the default back.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"extInfo1", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string extInfo1
    {
      get { return _extInfo1; }
      set { _extInfo1 = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
