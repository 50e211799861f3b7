/*
 * Carries the reply to entering the world as a protobuf-net message with six optional fields at
 * tags 1 to 6, any of which may be missing from the wire. No member is required, and each one
 * declares a DefaultValue that matches its field initializer. A value equal to that default is
 * therefore not written, and the reader keeps the initializer, so an empty string, false or 0
 * reads back the same as if it had been sent. Unknown tags are stored in the extension object, so
 * they survive a decode and a re-encode.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"EnterWorldAnswer")]
  public class EnterWorldAnswer : IExtensible
  {
    public EnterWorldAnswer() {}
    
    private LocalPlayerInfo _player = null;
    [ProtoMember(1, IsRequired = false, Name=@"player", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public LocalPlayerInfo player
    {
      get { return _player; }
      set { _player = value; }
    }
    private string _failureReason = @"";
    [ProtoMember(2, IsRequired = false, Name=@"failureReason", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string failureReason
    {
      get { return _failureReason; }
      set { _failureReason = value; }
    }
    private bool _isWaiting = default(bool);
    [ProtoMember(3, IsRequired = false, Name=@"isWaiting", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool isWaiting
    {
      get { return _isWaiting; }
      set { _isWaiting = value; }
    }
    private int _waitingIndex = default(int);
    /// <summary>
    /// Written as a plain varint, so under TwosComplement a negative position costs ten bytes on
    /// the wire.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"waitingIndex", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int waitingIndex
    {
      get { return _waitingIndex; }
      set { _waitingIndex = value; }
    }
    private string _clientSetting = @"";
    [ProtoMember(5, IsRequired = false, Name=@"clientSetting", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string clientSetting
    {
      get { return _clientSetting; }
      set { _clientSetting = value; }
    }
    private BannedPlayerInfo _bannedPlayer = null;
    [ProtoMember(6, IsRequired = false, Name=@"bannedPlayer", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public BannedPlayerInfo bannedPlayer
    {
      get { return _bannedPlayer; }
      set { _bannedPlayer = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
