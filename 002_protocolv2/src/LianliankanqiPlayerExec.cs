/*
 * Protobuf-net message naming a room, a player and a LianliankanPlayerExecType, with up to two
 * optional LianliankanCard values. The three ids are required and always written; the cards are
 * nested messages written only when non-null.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"LianliankanqiPlayerExec")]
  public class LianliankanqiPlayerExec : IExtensible
  {
    public LianliankanqiPlayerExec() {}
    
    private int _roomId;
    [ProtoMember(1, IsRequired = true, Name=@"roomId", DataFormat = DataFormat.TwosComplement)]
    public int roomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
    private int _pid;
    [ProtoMember(2, IsRequired = true, Name=@"pid", DataFormat = DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private LianliankanPlayerExecType _execType;
    /// <summary>
    /// The enum is sent as its integer value, so sender and receiver must agree on the member
    /// numbering.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"execType", DataFormat = DataFormat.TwosComplement)]
    public LianliankanPlayerExecType execType
    {
      get { return _execType; }
      set { _execType = value; }
    }
    private LianliankanCard _card1 = null;
    /// <summary>
    /// Defaults to null, and a null card is omitted on write; code reading the message must check
    /// for null before using card1 or card2.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"card1", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public LianliankanCard card1
    {
      get { return _card1; }
      set { _card1 = value; }
    }
    private LianliankanCard _card2 = null;
    [ProtoMember(5, IsRequired = false, Name=@"card2", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public LianliankanCard card2
    {
      get { return _card2; }
      set { _card2 = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
