/*
 * Holds one required integer, targetPid, in field 1 of a protobuf-net message. It is serialized as
 * a plain varint even when it is 0, so every encoded instance carries the field.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"QuitTmpMsgRequest")]
  public class QuitTmpMsgRequest : IExtensible
  {
    public QuitTmpMsgRequest() {}
    
    private int _targetPid;
    [ProtoMember(1, IsRequired = true, Name=@"targetPid", DataFormat = DataFormat.TwosComplement)]
    public int targetPid
    {
      get { return _targetPid; }
      set { _targetPid = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
