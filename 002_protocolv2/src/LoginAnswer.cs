/*
 * Protobuf-net reply to a login: a required integer state plus an optional session id,
 * test-account flag, gameUser and extParameter. The optional members start as an empty string or
 * false and are omitted on write while they keep those values.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"LoginAnswer")]
  public class LoginAnswer : IExtensible
  {
    public LoginAnswer() {}
    
    /// <summary>
    /// state is a raw int, not an enum, so this type does not constrain which codes it can carry.
    /// </summary>
    private int _state;
    [ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    /// <summary>
    /// An absent sessionId reads back as an empty string rather than null, so code checking for a
    /// session should test for empty.
    /// </summary>
    private string _sessionId = @"";
    [ProtoMember(2, IsRequired = false, Name=@"sessionId", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string sessionId
    {
      get { return _sessionId; }
      set { _sessionId = value; }
    }
    private bool _isTestAccounts = default(bool);
    [ProtoMember(3, IsRequired = false, Name=@"isTestAccounts", DataFormat = DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool isTestAccounts
    {
      get { return _isTestAccounts; }
      set { _isTestAccounts = value; }
    }
    private string _gameUser = @"";
    [ProtoMember(4, IsRequired = false, Name=@"gameUser", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string gameUser
    {
      get { return _gameUser; }
      set { _gameUser = value; }
    }
    private string _extParameter = @"";
    [ProtoMember(5, IsRequired = false, Name=@"extParameter", DataFormat = DataFormat.Default)]
    [DefaultValue(@"")]
    public string extParameter
    {
      get { return _extParameter; }
      set { _extParameter = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
