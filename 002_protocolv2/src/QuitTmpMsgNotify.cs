/*
 * Carries an optional SynopsisPlayerInfo named quiter in field 1 of a protobuf-net message.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using System.Collections.Generic;
  using System.ComponentModel;
  
  [Serializable, ProtoContract(Name=@"QuitTmpMsgNotify")]
  public class QuitTmpMsgNotify : IExtensible
  {
    public QuitTmpMsgNotify() {}
    
    /// <summary>
    /// quiter starts as null and is written only when set. A reader that receives no field 1 gets
    /// null here.
    /// </summary>
    private SynopsisPlayerInfo _quiter = null;
    [ProtoMember(1, IsRequired = false, Name=@"quiter", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public SynopsisPlayerInfo quiter
    {
      get { return _quiter; }
      set { _quiter = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
