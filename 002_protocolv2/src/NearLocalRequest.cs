/*
 * Protobuf-net request carrying required enlargeTimes, lastOnLineTime, ageMin and ageMax, optional
 * sex and vip, and a repeated constellation list of ints. Optional ints are omitted while 0, so 0
 * cannot be sent explicitly for sex or vip.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"NearLocalRequest")]
  public class NearLocalRequest : IExtensible
  {
    public NearLocalRequest() {}
    
    private int _enlargeTimes;
    [ProtoMember(1, IsRequired = true, Name=@"enlargeTimes", DataFormat = DataFormat.TwosComplement)]
    public int enlargeTimes
    {
      get { return _enlargeTimes; }
      set { _enlargeTimes = value; }
    }
    private int _sex = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"sex", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    /// <summary>
    /// lastOnLineTime is a 32-bit int, unlike the 64-bit time values in LoginRequest and MsgBody.
    /// </summary>
    private int _lastOnLineTime;
    [ProtoMember(3, IsRequired = true, Name=@"lastOnLineTime", DataFormat = DataFormat.TwosComplement)]
    public int lastOnLineTime
    {
      get { return _lastOnLineTime; }
      set { _lastOnLineTime = value; }
    }
    /// <summary>
    /// ageMin and ageMax are separate fields; nothing here checks that ageMin is not above ageMax.
    /// </summary>
    private int _ageMin;
    [ProtoMember(4, IsRequired = true, Name=@"ageMin", DataFormat = DataFormat.TwosComplement)]
    public int ageMin
    {
      get { return _ageMin; }
      set { _ageMin = value; }
    }
    private int _ageMax;
    [ProtoMember(5, IsRequired = true, Name=@"ageMax", DataFormat = DataFormat.TwosComplement)]
    public int ageMax
    {
      get { return _ageMax; }
      set { _ageMax = value; }
    }
    /// <summary>
    /// Not packed: each int is written with its own field 6 tag, so a list of three values produces
    /// three tag-value pairs.
    /// </summary>
    private readonly List<int> _constellation = new List<int>();
    [ProtoMember(6, Name=@"constellation", DataFormat = DataFormat.TwosComplement)]
    public List<int> constellation
    {
      get { return _constellation; }
    }
    private int _vip = default(int);
    [ProtoMember(7, IsRequired = false, Name=@"vip", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int vip
    {
      get { return _vip; }
      set { _vip = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
