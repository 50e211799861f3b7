/*
 * Sends one optional WuziqiRoomInfo as field 1. A null roomInfo is omitted from the encoding, and
 * a message without field 1 decodes with roomInfo still null.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"WuziqiRoomInfoNotify")]
  public class WuziqiRoomInfoNotify : IExtensible
  {
    public WuziqiRoomInfoNotify() {}
    
    private WuziqiRoomInfo _roomInfo = null;
    [ProtoMember(1, IsRequired = false, Name=@"roomInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public WuziqiRoomInfo roomInfo
    {
      get { return _roomInfo; }
      set { _roomInfo = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
