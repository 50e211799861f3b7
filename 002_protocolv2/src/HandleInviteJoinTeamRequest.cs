/*
 * Handles a team invitation with three required varint integers: teamId at tag 1, iUid at tag 2
 * and ender at tag 3.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"HandleInviteJoinTeamRequest")]
  public class HandleInviteJoinTeamRequest : IExtensible
  {
    public HandleInviteJoinTeamRequest() {}
    
    /// <summary>
    /// Written even when 0 because it is required. Renumbering any of these tags would make
    /// messages encoded earlier decode into the wrong field.
    /// </summary>
    private int _teamId;
    [ProtoMember(1, IsRequired = true, Name=@"teamId", DataFormat = DataFormat.TwosComplement)]
    public int teamId
    {
      get { return _teamId; }
      set { _teamId = value; }
    }
    private int _iUid;
    [ProtoMember(2, IsRequired = true, Name=@"iUid", DataFormat = DataFormat.TwosComplement)]
    public int iUid
    {
      get { return _iUid; }
      set { _iUid = value; }
    }
    private int _ender;
    [ProtoMember(3, IsRequired = true, Name=@"ender", DataFormat = DataFormat.TwosComplement)]
    public int ender
    {
      get { return _ender; }
      set { _ender = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
