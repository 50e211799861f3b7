/*
 * Wraps an optional LianliankanRoomInfo in a protobuf-net message. When roomInfo is null the field
 * is left out of the output, and a message lacking it reads back with roomInfo null.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"LianliankanRoomInfoNotify")]
  public class LianliankanRoomInfoNotify : IExtensible
  {
    public LianliankanRoomInfoNotify() {}
    
    private LianliankanRoomInfo _roomInfo = null;
    [ProtoMember(1, IsRequired = false, Name=@"roomInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public LianliankanRoomInfo roomInfo
    {
      get { return _roomInfo; }
      set { _roomInfo = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
