/*
 * Notifies that a player's online state changed, carrying a uid and a nowSid string as optional
 * protobuf-net fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace protocol.v2
{
    [Serializable, ProtoContract(Name=@"PlayerOnlineChangeNotify")]
    public partial class PlayerOnlineChangeNotify : IExtensible
    {
        /// <summary>
        /// A uid of 0 matches DefaultValue(0) and is omitted.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int uid
        {
          get { return _uid; }
          set { _uid = value;}
        }
        /// <summary>
        /// Starts as the empty string, matching DefaultValue(""). An unset or empty nowSid is not
        /// written and decodes as "" rather than null.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"nowSid", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string nowSid
        {
          get { return _nowSid; }
          set { _nowSid = value;}
        }
  private int _uid;
  private string _nowSid = "";
  private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
