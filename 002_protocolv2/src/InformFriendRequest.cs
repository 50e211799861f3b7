/*
 * Sends four required fields: playerID at tag 1, whistleblowerID at tag 2, an InformReason enum at
 * tag 3 and a free-text otherReason at tag 4.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"InformFriendRequest")]
  public class InformFriendRequest : IExtensible
  {
    public InformFriendRequest() {}
    
    private int _playerID;
    [ProtoMember(1, IsRequired = true, Name=@"playerID", DataFormat = DataFormat.TwosComplement)]
    public int playerID
    {
      get { return _playerID; }
      set { _playerID = value; }
    }
    private int _whistleblowerID;
    [ProtoMember(2, IsRequired = true, Name=@"whistleblowerID", DataFormat = DataFormat.TwosComplement)]
    public int whistleblowerID
    {
      get { return _whistleblowerID; }
      set { _whistleblowerID = value; }
    }
    private InformReason _reasonInform;
    [ProtoMember(3, IsRequired = true, Name=@"reasonInform", DataFormat = DataFormat.TwosComplement)]
    public InformReason reasonInform
    {
      get { return _reasonInform; }
      set { _reasonInform = value; }
    }
    /// <summary>
    /// Unlike the optional strings in other messages, this one has no initializer, so a new
    /// instance holds null here until a value is assigned or decoded. Because the member is
    /// required, an empty string is still written, and the three varints before it are written even
    /// when they are 0.
    /// </summary>
    private string _otherReason;
    [ProtoMember(4, IsRequired = true, Name=@"otherReason", DataFormat = DataFormat.Default)]
    public string otherReason
    {
      get { return _otherReason; }
      set { _otherReason = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
