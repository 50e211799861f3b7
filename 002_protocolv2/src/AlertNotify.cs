/*
 * Describes one alert message for protobuf-net: the required alertId enum is written as a varint
 * on every serialize, and the optional ext string travels only when it is non-empty.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.ComponentModel;
  using ProtoBuf.Meta;
  
  [Serializable, ProtoContract(Name=@"AlertNotify")]
  public class AlertNotify : IExtensible
  {
    public AlertNotify() {}
    
    private AlertType _alertId;
    [ProtoMember(1, IsRequired = true, Name=@"alertId", DataFormat = DataFormat.TwosComplement)]
    public AlertType alertId
    {
      get { return _alertId; }
      set { _alertId = value; }
    }
    /// <summary>
    /// Starting at "" matches the DefaultValue, so a message without field 2 reads back as ""
    /// rather than null.
    /// </summary>
    private string _ext = "";
    [ProtoMember(2, IsRequired = false, Name=@"ext", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string ext
    {
      get { return _ext; }
      set { _ext = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
