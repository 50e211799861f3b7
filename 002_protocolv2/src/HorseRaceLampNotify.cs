/*
 * Carries a text announcement as a required string at tag 1, plus a repeated list of
 * HorseRaceLampShowType values at tag 2.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"HorseRaceLampNotify")]
  public class HorseRaceLampNotify : IExtensible
  {
    public HorseRaceLampNotify() {}
    
    private string _content;
    [ProtoMember(1, IsRequired = true, Name=@"content", DataFormat = DataFormat.Default)]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }
    /// <summary>
    /// Each enum value is stored as its own varint entry, not packed, and entries are decoded in
    /// wire order; an empty list sends no tag 2 and reads back as empty.
    /// </summary>
    private readonly List<HorseRaceLampShowType> _showType = new List<HorseRaceLampShowType>();
    [ProtoMember(2, Name=@"showType", DataFormat = DataFormat.TwosComplement)]
    public List<HorseRaceLampShowType> showType
    {
      get { return _showType; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
