/*
 * Tells clients that a player left a team, with a repeated integer list of sits at tag 1 and the
 * required uid at tag 2.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"ExitTeamNotify")]
  public class ExitTeamNotify : IExtensible
  {
    public ExitTeamNotify() {}
    
    /// <summary>
    /// Readonly and never null; protobuf-net fills it through the getter, so merging two messages
    /// into one instance appends the second list to the first rather than replacing it.
    /// </summary>
    private readonly List<int> _sits = new List<int>();
    [ProtoMember(1, Name=@"sits", DataFormat = DataFormat.TwosComplement)]
    public List<int> sits
    {
      get { return _sits; }
    }
    private int _uid;
    [ProtoMember(2, IsRequired = true, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
