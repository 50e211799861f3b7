/*
 * Sends one required string, sessionId, under field 1 as a length-delimited value. It has no
 * initializer, so a new instance carries null until the caller sets it.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"WorldLoginRequest")]
  public class WorldLoginRequest : IExtensible
  {
    public WorldLoginRequest() {}
    
    private string _sessionId;
    [ProtoMember(1, IsRequired = true, Name=@"sessionId", DataFormat = DataFormat.Default)]
    public string sessionId
    {
      get { return _sessionId; }
      set { _sessionId = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
