/*
 * Records one received or sent gift as a protobuf-net message. It holds the sender's id and name,
 * the gift id and count, an optional extra item id and count, and a required long time value. It
 * is the element type of SendGiftLogAnswer.logs.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace protocol.v2
{
    [Serializable, ProtoContract(Name=@"SendGiftLogData")]
    public partial class SendGiftLogData : IExtensible
    {
        [ProtoMember(1, IsRequired = true, Name=@"senderId", DataFormat = DataFormat.TwosComplement)]
        public int senderId
        {
          get { return _senderId; }
          set { _senderId = value;}
        }
        /// <summary>
        /// Required, but with no initializer, so it is null on a new instance until it is set.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"senderName", DataFormat = DataFormat.Default)]
        public string senderName
        {
          get { return _senderName; }
          set { _senderName = value;}
        }
        [ProtoMember(3, IsRequired = true, Name=@"giftId", DataFormat = DataFormat.TwosComplement)]
        public int giftId
        {
          get { return _giftId; }
          set { _giftId = value;}
        }
        [ProtoMember(4, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
        public int num
        {
          get { return _num; }
          set { _num = value;}
        }
        /// <summary>
        /// extraItemId and extraItemNum are optional with DefaultValue(0). A log with no extra item
        /// leaves both off the wire, and they read back as 0.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name=@"extraItemId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int extraItemId
        {
          get { return _extraItemId; }
          set { _extraItemId = value;}
        }
        [ProtoMember(6, IsRequired = false, Name=@"extraItemNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int extraItemNum
        {
          get { return _extraItemNum; }
          set { _extraItemNum = value;}
        }
        /// <summary>
        /// A long written as a TwosComplement varint under tag 0x38. Small values fit in a few
        /// bytes, and a negative value takes ten bytes.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
        public long time
        {
          get { return _time; }
          set { _time = value;}
        }
  private int _senderId;
  private string _senderName;
  private int _giftId;
  private int _num;
  private int _extraItemId;
  private int _extraItemNum;
  private long _time;
  private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
