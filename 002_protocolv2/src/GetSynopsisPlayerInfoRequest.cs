/*
 * Requests a player's synopsis by pid, a required varint at tag 1 that is written even when 0. A
 * negative pid takes ten bytes, because TwosComplement does not zigzag-encode.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"GetSynopsisPlayerInfoRequest")]
  public class GetSynopsisPlayerInfoRequest : IExtensible
  {
    public GetSynopsisPlayerInfoRequest() {}
    
    private int _pid;
    [ProtoMember(1, IsRequired = true, Name=@"pid", DataFormat = DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
