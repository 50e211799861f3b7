/*
 * Describes one action. roomId, pid and execType are required and always encoded; the WuziqiCard
 * under field 4 is optional and is written only when card is not null. Both
 * WuziqiPlayerExecRequest and WuziqiPlayerExecNotify carry this type. A reader that meets no field
 * 4 leaves card null, so any handler that needs a card must check it before reading x or y.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"WuziqiqiPlayerExec")]
  public class WuziqiqiPlayerExec : IExtensible
  {
    public WuziqiqiPlayerExec() {}
    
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
    private WuziqiPlayerExecType _execType;
    [ProtoMember(3, IsRequired = true, Name=@"execType", DataFormat = DataFormat.TwosComplement)]
    public WuziqiPlayerExecType execType
    {
      get { return _execType; }
      set { _execType = value; }
    }
    private WuziqiCard _card = null;
    [ProtoMember(4, IsRequired = false, Name=@"card", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public WuziqiCard card
    {
      get { return _card; }
      set { _card = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
