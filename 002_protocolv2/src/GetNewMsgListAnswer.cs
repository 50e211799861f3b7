/*
 * Answers a request for new messages with the channel type as a required enum at tag 1 and a
 * repeated MsgBody list at tag 2. The list is created readonly and filled by appending, so an
 * answer with no messages decodes to an empty list rather than null.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"GetNewMsgListAnswer")]
  public class GetNewMsgListAnswer : IExtensible
  {
    public GetNewMsgListAnswer() {}
    
    private MsgChannelType _channelType;
    [ProtoMember(1, IsRequired = true, Name=@"channelType", DataFormat = DataFormat.TwosComplement)]
    public MsgChannelType channelType
    {
      get { return _channelType; }
      set { _channelType = value; }
    }
    private readonly List<MsgBody> _msgList = new List<MsgBody>();
    [ProtoMember(2, Name=@"msgList", DataFormat = DataFormat.Default)]
    public List<MsgBody> msgList
    {
      get { return _msgList; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
