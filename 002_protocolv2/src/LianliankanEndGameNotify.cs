/*
 * Reports a game's end with an optional side at tag 1 and a repeated list of LianliankanPlayerInfo
 * entries at tag 2.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"LianliankanEndGameNotify")]
  public class LianliankanEndGameNotify : IExtensible
  {
    public LianliankanEndGameNotify() {}
    
    /// <summary>
    /// RED is both the initializer and the declared default, so a notice for RED sends no tag 1 and
    /// the reader gets RED back from the initializer. As a result, a decoder cannot tell RED apart
    /// from a missing side.
    /// </summary>
    private LianliankanSideType _side = LianliankanSideType.RED;
    [ProtoMember(1, IsRequired = false, Name=@"side", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(LianliankanSideType.RED)]
    public LianliankanSideType side
    {
      get { return _side; }
      set { _side = value; }
    }
    private readonly List<LianliankanPlayerInfo> _players = new List<LianliankanPlayerInfo>();
    [ProtoMember(2, Name=@"players", DataFormat = DataFormat.Default)]
    public List<LianliankanPlayerInfo> players
    {
      get { return _players; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
