/*
 * Wraps a repeated list of IntIntME entries in a protobuf-net message. The list is numbered as
 * field 4, and no fields 1 to 3 are declared.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"StandNotify")]
  public class StandNotify : IExtensible
  {
    public StandNotify() {}
    
    /// <summary>
    /// This list is getter-only, so deserialization appends to this instance. An empty list writes
    /// nothing.
    /// </summary>
    private readonly List<IntIntME> _standList = new List<IntIntME>();
    [ProtoMember(4, Name=@"standList", DataFormat = DataFormat.Default)]
    public List<IntIntME> standList
    {
      get { return _standList; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
