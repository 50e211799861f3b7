/*
 * Names a team by teamId, a required varint at tag 1. Because it is required, it is written even
 * when teamId is 0, so every encoded request carries tag 1.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"JoinTeamRequest")]
  public class JoinTeamRequest : IExtensible
  {
    public JoinTeamRequest() {}
    
    private int _teamId;
    [ProtoMember(1, IsRequired = true, Name=@"teamId", DataFormat = DataFormat.TwosComplement)]
    public int teamId
    {
      get { return _teamId; }
      set { _teamId = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
