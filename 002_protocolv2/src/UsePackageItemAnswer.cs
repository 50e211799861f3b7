/*
 * A reply with two required ints, id and state, which are always encoded, plus an optional itemId
 * and extInfo that are skipped while they equal 0 and the empty string. A reader therefore sees
 * itemId 0 and extInfo "" both when the sender set those values and when it left them out.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"UsePackageItemAnswer")]
  public class UsePackageItemAnswer : IExtensible
  {
    public UsePackageItemAnswer() {}
    
    private int _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _state;
    [ProtoMember(2, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    private int _itemId = default(int);
    [ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }
    /// <summary>
    /// Starts as the empty string rather than null, so a decoded message that lacked field 4 still
    /// yields a usable string.
    /// </summary>
    private string _extInfo = @"";
    [ProtoMember(4, IsRequired = false, Name=@"extInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string extInfo
    {
      get { return _extInfo; }
      set { _extInfo = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
