/*
 * Pairs an optional LocalInfo under field 1 with a required int timestamp under field 2. The
 * timestamp is always encoded, even when zero, while a null localInfo is dropped from the wire and
 * comes back as null.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"UploadLocalInfoRequest")]
  public class UploadLocalInfoRequest : IExtensible
  {
    public UploadLocalInfoRequest() {}
    
    private LocalInfo _localInfo = null;
    [ProtoMember(1, IsRequired = false, Name=@"localInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public LocalInfo localInfo
    {
      get { return _localInfo; }
      set { _localInfo = value; }
    }
    /// <summary>
    /// Declared int rather than long like the time values in SystemTimeNotify and
    /// WuziqiProcessData, so it holds at most 2,147,483,647.
    /// </summary>
    private int _timestamp;
    [ProtoMember(2, IsRequired = true, Name=@"timestamp", DataFormat = DataFormat.TwosComplement)]
    public int timestamp
    {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
