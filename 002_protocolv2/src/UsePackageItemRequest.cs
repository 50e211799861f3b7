/*
 * A request with required id and num, always written as varints under fields 1 and 2, and an
 * optional extInfo string under field 3 that is left out while it is empty. Example: id 7, num 1
 * and extInfo "" encode as the four bytes 08 07 10 01.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"UsePackageItemRequest")]
  public class UsePackageItemRequest : IExtensible
  {
    public UsePackageItemRequest() {}
    
    private int _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private int _num;
    [ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    private string _extInfo = @"";
    [ProtoMember(3, IsRequired = false, Name=@"extInfo", DataFormat = DataFormat.Default)]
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
