/*
 * Protobuf-net reply carrying an item id, a success flag and a count of items got, all required.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"CheckInAnswer")]
  public class CheckInAnswer : IExtensible
  {
    public CheckInAnswer() {}
    
    private int _itemId;
    [ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = DataFormat.TwosComplement)]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }
    private bool _succ;
    /// <summary>
    /// A bool with DataFormat.Default is a varint of 0 or 1, and IsRequired makes protobuf-net
    /// write it even when false.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"succ", DataFormat = DataFormat.Default)]
    public bool succ
    {
      get { return _succ; }
      set { _succ = value; }
    }
    private int _getItemCount;
    /// <summary>
    /// itemId and getItemCount are filled regardless of succ; this class sets no rule tying them to
    /// the flag.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"getItemCount", DataFormat = DataFormat.TwosComplement)]
    public int getItemCount
    {
      get { return _getItemCount; }
      set { _getItemCount = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
