/*
 * Reports how a team invitation was handled, using three required varint integers: iUid at tag 1,
 * handleUid at tag 2 and ender at tag 3.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"HandleInviteJoinTeamNotify")]
  public class HandleInviteJoinTeamNotify : IExtensible
  {
    public HandleInviteJoinTeamNotify() {}
    
    private int _iUid;
    [ProtoMember(1, IsRequired = true, Name=@"iUid", DataFormat = DataFormat.TwosComplement)]
    public int iUid
    {
      get { return _iUid; }
      set { _iUid = value; }
    }
    private int _handleUid;
    [ProtoMember(2, IsRequired = true, Name=@"handleUid", DataFormat = DataFormat.TwosComplement)]
    public int handleUid
    {
      get { return _handleUid; }
      set { _handleUid = value; }
    }
    /// <summary>
    /// ender has the same tag and type as the field of that name in HandleInviteJoinTeamRequest.
    /// iUid, however, is tag 1 here but tag 2 there, so fields copied between the two messages must
    /// be matched by name, not by tag.
    /// </summary>
    private int _ender;
    [ProtoMember(3, IsRequired = true, Name=@"ender", DataFormat = DataFormat.TwosComplement)]
    public int ender
    {
      get { return _ender; }
      set { _ender = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
