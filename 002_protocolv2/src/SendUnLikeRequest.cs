/*
 * Sends an unlike toward one player named by the required targetPid, as a protobuf-net message.
 */
using System;
using ProtoBuf;

namespace protocol.v2
{
    [Serializable, ProtoContract(Name=@"SendUnLikeRequest")]
    public partial class SendUnLikeRequest : IExtensible
    {
        /// <summary>
        /// Required, so a targetPid of 0 is still written, as tag 0x08 followed by 0x00.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"targetPid", DataFormat = DataFormat.TwosComplement)]
        public int targetPid
        {
          get { return _targetPid; }
          set { _targetPid = value;}
        }
  private int _targetPid;
  private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
