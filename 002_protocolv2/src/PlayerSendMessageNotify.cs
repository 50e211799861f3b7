/*
 * Pairs a required integer, sendId, in field 1 with a required string, message, in field 2 of a
 * protobuf-net message.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"PlayerSendMessageNotify")]
  public class PlayerSendMessageNotify : IExtensible
  {
    public PlayerSendMessageNotify() {}
    
    private int _sendId;
    [ProtoMember(1, IsRequired = true, Name=@"sendId", DataFormat = DataFormat.TwosComplement)]
    public int sendId
    {
      get { return _sendId; }
      set { _sendId = value; }
    }
    /// <summary>
    /// message has no initializer, so it is null on a new instance until assigned. Strings are
    /// written length-prefixed in UTF-8.
    /// </summary>
    private string _message;
    [ProtoMember(2, IsRequired = true, Name=@"message", DataFormat = DataFormat.Default)]
    public string message
    {
      get { return _message; }
      set { _message = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
