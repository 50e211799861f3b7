/*
 * Replies to a gift send with a required SendResult plus optional myLocalTyrant, otherCharms and
 * otherLocalTyrant counts and an optional GiftInfo. It is encoded with protobuf-net, and unknown
 * fields are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace protocol.v2
{
    [Serializable, ProtoContract(Name=@"SendGiftAnswer")]
    public partial class SendGiftAnswer : IExtensible
    {
        /// <summary>
        /// A required enum encoded as a plain varint of its underlying value. It is written on
        /// every save, including when it holds the enum's zero value.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"sendResult", DataFormat = DataFormat.TwosComplement)]
        public SendResult sendResult
        {
          get { return _sendResult; }
          set { _sendResult = value;}
        }
        /// <summary>
        /// The three counts are optional with DefaultValue(0). Any count of 0 is left off the wire
        /// and reads back as 0.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"myLocalTyrant", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int myLocalTyrant
        {
          get { return _myLocalTyrant; }
          set { _myLocalTyrant = value;}
        }
        [ProtoMember(3, IsRequired = false, Name=@"otherCharms", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int otherCharms
        {
          get { return _otherCharms; }
          set { _otherCharms = value;}
        }
        [ProtoMember(4, IsRequired = false, Name=@"otherLocalTyrant", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int otherLocalTyrant
        {
          get { return _otherLocalTyrant; }
          set { _otherLocalTyrant = value;}
        }
        /// <summary>
        /// Nested message under tag 5 (byte 0x2A). A null value means it is absent, and it decodes
        /// as null when missing.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name=@"giftInfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public GiftInfo giftInfo
        {
          get { return _giftInfo; }
          set { _giftInfo = value;}
        }
  private SendResult _sendResult;
  private int _myLocalTyrant;
  private int _otherCharms;
  private int _otherLocalTyrant;
  private GiftInfo _giftInfo;
  private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
