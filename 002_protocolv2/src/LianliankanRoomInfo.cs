/*
 * Protobuf-net message describing a room: a required room id plus a repeated list of
 * LianliankanPlayerInfo entries, each written as its own length-prefixed field 2.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"LianliankanRoomInfo")]
  public class LianliankanRoomInfo : IExtensible
  {
    public LianliankanRoomInfo() {}
    
    private int _roomId;
    [ProtoMember(1, IsRequired = true, Name=@"roomId", DataFormat = DataFormat.TwosComplement)]
    public int roomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
    /// <summary>
    /// The list is read-only and created up front, so the deserializer adds decoded players into
    /// this same list; an empty list writes nothing for field 2.
    /// </summary>
    private readonly List<LianliankanPlayerInfo> _player = new List<LianliankanPlayerInfo>();
    [ProtoMember(2, Name=@"player", DataFormat = DataFormat.Default)]
    public List<LianliankanPlayerInfo> player
    {
      get { return _player; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
