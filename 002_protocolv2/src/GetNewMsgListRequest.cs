/*
 * Asks for new messages on one channel, with the channel enum required at tag 1 and an optional
 * currId at tag 2.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"GetNewMsgListRequest")]
  public class GetNewMsgListRequest : IExtensible
  {
    public GetNewMsgListRequest() {}
    
    private MsgChannelType _channelType;
    [ProtoMember(1, IsRequired = true, Name=@"channelType", DataFormat = DataFormat.TwosComplement)]
    public MsgChannelType channelType
    {
      get { return _channelType; }
      set { _channelType = value; }
    }
    /// <summary>
    /// currId starts at 0, and 0 is also its declared default, so a request with currId 0 omits tag
    /// 2 and the reader still sees 0 from the initializer. Any other value, such as 57, is sent as
    /// a varint.
    /// </summary>
    private int _currId = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"currId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int currId
    {
      get { return _currId; }
      set { _currId = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
