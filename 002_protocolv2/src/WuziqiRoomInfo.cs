/*
 * Lists players under a room: a required roomId under field 1 and a repeated WuziqiPlayerInfo list
 * named player under field 2. The list is allocated with the instance and has no setter, so
 * decoding adds entries to the existing list.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"WuziqiRoomInfo")]
  public class WuziqiRoomInfo : IExtensible
  {
    public WuziqiRoomInfo() {}
    
    private int _roomId;
    [ProtoMember(1, IsRequired = true, Name=@"roomId", DataFormat = DataFormat.TwosComplement)]
    public int roomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
    private readonly List<WuziqiPlayerInfo> _player = new List<WuziqiPlayerInfo>();
    [ProtoMember(2, Name=@"player", DataFormat = DataFormat.Default)]
    public List<WuziqiPlayerInfo> player
    {
      get { return _player; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
