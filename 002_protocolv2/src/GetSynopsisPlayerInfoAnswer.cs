/*
 * Returns one optional SynopsisPlayerInfo at tag 1. When playerInfo is null nothing is written, so
 * an empty message and an answer without a player are the same bytes, and both decode to
 * playerInfo null.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"GetSynopsisPlayerInfoAnswer")]
  public class GetSynopsisPlayerInfoAnswer : IExtensible
  {
    public GetSynopsisPlayerInfoAnswer() {}
    
    private SynopsisPlayerInfo _playerInfo = null;
    [ProtoMember(1, IsRequired = false, Name=@"playerInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public SynopsisPlayerInfo playerInfo
    {
      get { return _playerInfo; }
      set { _playerInfo = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
