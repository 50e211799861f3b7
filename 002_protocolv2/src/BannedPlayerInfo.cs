/*
 * Protobuf-net record of a banned player: an id, a nickname, and two times sent as strings rather
 * than numeric timestamps.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"BannedPlayerInfo")]
  public class BannedPlayerInfo : IExtensible
  {
    public BannedPlayerInfo() {}
    
    private int _playerId;
    /// <summary>
    /// All four fields are required, so protobuf-net writes each of them, even when playerId is 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
    public int playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private string _nickName;
    [ProtoMember(2, IsRequired = true, Name=@"nickName", DataFormat = DataFormat.Default)]
    public string nickName
    {
      get { return _nickName; }
      set { _nickName = value; }
    }
    private string _systemTime;
    /// <summary>
    /// systemTime and disableLoginTime are plain strings, so the message fixes no format; whatever
    /// reads them has to parse the text the sender chose.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"systemTime", DataFormat = DataFormat.Default)]
    public string systemTime
    {
      get { return _systemTime; }
      set { _systemTime = value; }
    }
    private string _disableLoginTime;
    [ProtoMember(4, IsRequired = true, Name=@"disableLoginTime", DataFormat = DataFormat.Default)]
    public string disableLoginTime
    {
      get { return _disableLoginTime; }
      set { _disableLoginTime = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
