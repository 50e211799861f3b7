/*
 * Answers a join request with a required teamId at tag 1, repeated sits and players at tags 2 and
 * 3, a required state at tag 4 and an optional teamType at tag 5.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"JoinTeamAnswer")]
  public class JoinTeamAnswer : IExtensible
  {
    public JoinTeamAnswer() {}
    
    private int _teamId;
    [ProtoMember(1, IsRequired = true, Name=@"teamId", DataFormat = DataFormat.TwosComplement)]
    public int teamId
    {
      get { return _teamId; }
      set { _teamId = value; }
    }
    /// <summary>
    /// sits and players are filled separately, each by appending in wire order, so nothing in this
    /// class keeps the two lists the same length or aligned by index.
    /// </summary>
    private readonly List<int> _sits = new List<int>();
    [ProtoMember(2, Name=@"sits", DataFormat = DataFormat.TwosComplement)]
    public List<int> sits
    {
      get { return _sits; }
    }
    private readonly List<SynopsisPlayerInfo> _players = new List<SynopsisPlayerInfo>();
    [ProtoMember(3, Name=@"players", DataFormat = DataFormat.Default)]
    public List<SynopsisPlayerInfo> players
    {
      get { return _players; }
    }
    private int _state;
    [ProtoMember(4, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    /// <summary>
    /// Starts as NORMAL_SIX, which is also its declared default, so an answer with that type omits
    /// tag 5 and the reader falls back to the same initializer. Any other type is sent as a varint.
    /// </summary>
    private CreateTeamType _teamType = CreateTeamType.NORMAL_SIX;
    [ProtoMember(5, IsRequired = false, Name=@"teamType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(CreateTeamType.NORMAL_SIX)]
    public CreateTeamType teamType
    {
      get { return _teamType; }
      set { _teamType = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
