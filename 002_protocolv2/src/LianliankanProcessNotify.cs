/*
 * Protobuf-net message holding a player id and a remaining count. Both are marked required, so
 * they are written on every serialization even when they hold zero.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"LianliankanProcessNotify")]
  public class LianliankanProcessNotify : IExtensible
  {
    public LianliankanProcessNotify() {}
    
    private int _pid;
    [ProtoMember(1, IsRequired = true, Name=@"pid", DataFormat = DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private int _remainCount;
    [ProtoMember(2, IsRequired = true, Name=@"remainCount", DataFormat = DataFormat.TwosComplement)]
    public int remainCount
    {
      get { return _remainCount; }
      set { _remainCount = value; }
    }
    private IExtension extensionObject;
    /// <summary>
    /// When asked, lazily creates the store where protobuf-net keeps fields this class does not
    /// declare, so those fields survive a read and re-write.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
