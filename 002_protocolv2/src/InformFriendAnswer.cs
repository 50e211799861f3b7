/*
 * Replies with playerID at tag 1 and state at tag 2, both required varints. The playerID tag and
 * type match those in InformFriendRequest, so a reply can be paired with its request by that id.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"InformFriendAnswer")]
  public class InformFriendAnswer : IExtensible
  {
    public InformFriendAnswer() {}
    
    private int _playerID;
    [ProtoMember(1, IsRequired = true, Name=@"playerID", DataFormat = DataFormat.TwosComplement)]
    public int playerID
    {
      get { return _playerID; }
      set { _playerID = value; }
    }
    private int _state;
    [ProtoMember(2, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
