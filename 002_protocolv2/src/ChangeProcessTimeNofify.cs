/*
 * Protobuf-net notification pairing a countdown with an integer type, both required ints under
 * tags 1 and 2.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"ChangeProcessTimeNofify")]
  public class ChangeProcessTimeNofify : IExtensible
  {
    public ChangeProcessTimeNofify() {}
    
    private int _countdown;
    /// <summary>
    /// This class does not fix the unit of countdown; both fields are plain varints, and IsRequired
    /// makes protobuf-net write them even when 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"countdown", DataFormat = DataFormat.TwosComplement)]
    public int countdown
    {
      get { return _countdown; }
      set { _countdown = value; }
    }
    private int _type;
    [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
