/*
 * Reports a side and a list of WuziqiPlayerInfo entries. side defaults to WuziqiSideType.RED and
 * is not encoded while it holds RED, so a decoded message without field 1 also reads as RED.
 * players is a get-only list that decoding fills in place.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"WuziqiEndGameNotify")]
  public class WuziqiEndGameNotify : IExtensible
  {
    public WuziqiEndGameNotify() {}
    
    private WuziqiSideType _side = WuziqiSideType.RED;
    [ProtoMember(1, IsRequired = false, Name=@"side", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(WuziqiSideType.RED)]
    public WuziqiSideType side
    {
      get { return _side; }
      set { _side = value; }
    }
    private readonly List<WuziqiPlayerInfo> _players = new List<WuziqiPlayerInfo>();
    [ProtoMember(2, Name=@"players", DataFormat = DataFormat.Default)]
    public List<WuziqiPlayerInfo> players
    {
      get { return _players; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
