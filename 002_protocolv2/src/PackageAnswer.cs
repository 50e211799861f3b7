/*
 * Protobuf-net reply carrying a repeated list of PackageItemChangeData entries under field 1, each
 * a length-prefixed nested message; an empty list writes nothing and reads back empty.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"PackageAnswer")]
  public class PackageAnswer : IExtensible
  {
    public PackageAnswer() {}
    
    private readonly List<PackageItemChangeData> _pkg = new List<PackageItemChangeData>();
    [ProtoMember(1, Name=@"pkg", DataFormat = DataFormat.Default)]
    public List<PackageItemChangeData> pkg
    {
      get { return _pkg; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
