/*
 * Carries an optional nested MsgBody in field 1 and a required string, validate, in field 2 of a
 * protobuf-net message.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"SendMsgRequest")]
  public class SendMsgRequest : IExtensible
  {
    public SendMsgRequest() {}
    
    /// <summary>
    /// msgBody defaults to null and is omitted when null, so an instance can be encoded with only
    /// validate present. Readers must handle a null msgBody.
    /// </summary>
    private MsgBody _msgBody = null;
    [ProtoMember(1, IsRequired = false, Name=@"msgBody", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public MsgBody msgBody
    {
      get { return _msgBody; }
      set { _msgBody = value; }
    }
    private string _validate;
    [ProtoMember(2, IsRequired = true, Name=@"validate", DataFormat = DataFormat.Default)]
    public string validate
    {
      get { return _validate; }
      set { _validate = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
