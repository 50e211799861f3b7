/*
 * Has no fields of its own, so only the message type carries meaning; any unknown tags it receives
 * are kept in the extension object.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"ExitTeamRequest")]
  public class ExitTeamRequest : IExtensible
  {
    public ExitTeamRequest() {}
    
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
