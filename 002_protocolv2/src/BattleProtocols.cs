/*
 * Defines the versus game modes and a message that reports a player count for one mode; both
 * fields of that message are required and written on every serialize.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using ProtoBuf.Meta;
  
  /// <summary>
  /// Numbering starts at 1, so default(VsGameType), which is 0, names no member; a new
  /// VsGamePlayerCountData holds that unnamed 0 until gameType is set.
  /// </summary>
  [Serializable, ProtoContract(Name=@"VsGameType")]
  public enum VsGameType
  {
            
    [ProtoEnum(Name=@"GT1VS1", Value=1)]
    GT1VS1 = 1,
            
    [ProtoEnum(Name=@"GT3VS3", Value=2)]
    GT3VS3 = 2,
            
    [ProtoEnum(Name=@"GTCoin", Value=3)]
    GTCoin = 3,
            
    [ProtoEnum(Name=@"GTMoray", Value=4)]
    GTMoray = 4,
            
    [ProtoEnum(Name=@"GTCustomPK", Value=5)]
    GTCustomPK = 5,
            
    [ProtoEnum(Name=@"GTMining", Value=6)]
    GTMining = 6
  }
  
  [Serializable, ProtoContract(Name=@"VsGamePlayerCountData")]
  public class VsGamePlayerCountData : IExtensible
  {
    public VsGamePlayerCountData() {}
    
    private VsGameType _gameType;
    [ProtoMember(1, IsRequired = true, Name=@"gameType", DataFormat = DataFormat.TwosComplement)]
    public VsGameType gameType
    {
      get { return _gameType; }
      set { _gameType = value; }
    }
    /// <summary>
    /// The count is an int sent as a varint, so a negative value would take ten bytes on the wire.
    /// </summary>
    private int _playerCount;
    [ProtoMember(2, IsRequired = true, Name=@"playerCount", DataFormat = DataFormat.TwosComplement)]
    public int playerCount
    {
      get { return _playerCount; }
      set { _playerCount = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
