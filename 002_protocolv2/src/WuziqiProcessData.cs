/*
 * Holds three required values that are always encoded: side, an int countdown and a long sysTime.
 * Because they are required, a zero countdown or sysTime is still written, unlike the optional
 * members of other messages. WuziqiProcessDataNotify sends one of these in its processData field.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"WuziqiProcessData")]
  public class WuziqiProcessData : IExtensible
  {
    public WuziqiProcessData() {}
    
    private WuziqiSideType _side;
    [ProtoMember(1, IsRequired = true, Name=@"side", DataFormat = DataFormat.TwosComplement)]
    public WuziqiSideType side
    {
      get { return _side; }
      set { _side = value; }
    }
    private int _countdown;
    [ProtoMember(2, IsRequired = true, Name=@"countdown", DataFormat = DataFormat.TwosComplement)]
    public int countdown
    {
      get { return _countdown; }
      set { _countdown = value; }
    }
    private long _sysTime;
    [ProtoMember(3, IsRequired = true, Name=@"sysTime", DataFormat = DataFormat.TwosComplement)]
    public long sysTime
    {
      get { return _sysTime; }
      set { _sysTime = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
