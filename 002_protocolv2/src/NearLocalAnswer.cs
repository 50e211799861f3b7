/*
 * Protobuf-net reply holding a repeated list of SynopsisPlayerInfo. The list exists from
 * construction, so an answer with no players decodes to an empty list, never null.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"NearLocalAnswer")]
  public class NearLocalAnswer : IExtensible
  {
    public NearLocalAnswer() {}
    
    private readonly List<SynopsisPlayerInfo> _playerInfos = new List<SynopsisPlayerInfo>();
    [ProtoMember(1, Name=@"playerInfos", DataFormat = DataFormat.Default)]
    public List<SynopsisPlayerInfo> playerInfos
    {
      get { return _playerInfos; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
