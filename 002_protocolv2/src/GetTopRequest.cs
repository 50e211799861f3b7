/*
 * Requests a ranking with two required enums, mainType at tag 1 and dayType at tag 2, both written
 * even when they hold the enum's zero value. GetTopAnswer starts with the same two tags and types,
 * so the pair can be matched field for field.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"GetTopRequest")]
  public class GetTopRequest : IExtensible
  {
    public GetTopRequest() {}
    
    private TopRankMainType _mainType;
    [ProtoMember(1, IsRequired = true, Name=@"mainType", DataFormat = DataFormat.TwosComplement)]
    public TopRankMainType mainType
    {
      get { return _mainType; }
      set { _mainType = value; }
    }
    private TopRankDayType _dayType;
    [ProtoMember(2, IsRequired = true, Name=@"dayType", DataFormat = DataFormat.TwosComplement)]
    public TopRankDayType dayType
    {
      get { return _dayType; }
      set { _dayType = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
