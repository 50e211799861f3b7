/*
 * Holds a repeated IntIntME list at tag 1. The list is readonly, created up front and has no
 * setter, so protobuf-net appends decoded items to it, and an empty list reads back as empty,
 * never null.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"ExiledPKNotify")]
  public class ExiledPKNotify : IExtensible
  {
    public ExiledPKNotify() {}
    
    private readonly List<IntIntME> _pkList = new List<IntIntME>();
    [ProtoMember(1, Name=@"pkList", DataFormat = DataFormat.Default)]
    public List<IntIntME> pkList
    {
      get { return _pkList; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
