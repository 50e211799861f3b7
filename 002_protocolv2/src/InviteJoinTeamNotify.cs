/*
 * Delivers a team invitation: teamId is a required varint at tag 1, and a SynopsisPlayerInfo for
 * the player is optional at tag 2.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"InviteJoinTeamNotify")]
  public class InviteJoinTeamNotify : IExtensible
  {
    public InviteJoinTeamNotify() {}
    
    private int _teamId;
    [ProtoMember(1, IsRequired = true, Name=@"teamId", DataFormat = DataFormat.TwosComplement)]
    public int teamId
    {
      get { return _teamId; }
      set { _teamId = value; }
    }
    /// <summary>
    /// Null by default and left off the wire when null, so a decoded notification can have player
    /// null even though teamId is present.
    /// </summary>
    private SynopsisPlayerInfo _player = null;
    [ProtoMember(2, IsRequired = false, Name=@"player", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public SynopsisPlayerInfo player
    {
      get { return _player; }
      set { _player = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
