/*
 * Reports a join to a team, with the repeated sits at tag 1 and an optional SynopsisPlayerInfo at
 * tag 2. player is left out when null, so a decoded notification may carry sits but no player.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"JoinTeamNotify")]
  public class JoinTeamNotify : IExtensible
  {
    public JoinTeamNotify() {}
    
    private readonly List<int> _sits = new List<int>();
    [ProtoMember(1, Name=@"sits", DataFormat = DataFormat.TwosComplement)]
    public List<int> sits
    {
      get { return _sits; }
    }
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
