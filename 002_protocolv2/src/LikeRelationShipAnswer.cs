/*
 * Protobuf-net reply carrying one required LikeRelationShip enum value, encoded as a varint of its
 * integer value and written even when that value is zero.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"LikeRelationShipAnswer")]
  public class LikeRelationShipAnswer : IExtensible
  {
    public LikeRelationShipAnswer() {}
    
    private LikeRelationShip _rs;
    [ProtoMember(1, IsRequired = true, Name=@"rs", DataFormat = DataFormat.TwosComplement)]
    public LikeRelationShip rs
    {
      get { return _rs; }
      set { _rs = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
