/*
 * Announces a gift event as a protobuf-net message. It carries a room flag, the GiftInfo,
 * animation and text display values, a message, and the sender and receiver ids. Optional members
 * add an extra item, a charms count, and the sender and receiver names. Members 1 to 7 are
 * required, and 8 to 11 are optional with defaults. Unknown fields are kept in the extension
 * object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace protocol.v2
{
    [Serializable, ProtoContract(Name=@"SendGiftNotify")]
    public partial class SendGiftNotify : IExtensible
    {
        /// <summary>
        /// onRoom, animationDisplay, textDisplay and both player ids are required ints. Each is
        /// written on every save even when it is 0, costing two bytes in that case.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"onRoom", DataFormat = DataFormat.TwosComplement)]
        public int onRoom
        {
          get { return _onRoom; }
          set { _onRoom = value;}
        }
        /// <summary>
        /// Required nested message, but its backing field starts as null, so it holds no GiftInfo
        /// until one is assigned.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"giftInfo", DataFormat = DataFormat.Default)]
        public GiftInfo giftInfo
        {
          get { return _giftInfo; }
          set { _giftInfo = value;}
        }
        [ProtoMember(3, IsRequired = true, Name=@"animationDisplay", DataFormat = DataFormat.TwosComplement)]
        public int animationDisplay
        {
          get { return _animationDisplay; }
          set { _animationDisplay = value;}
        }
        [ProtoMember(4, IsRequired = true, Name=@"textDisplay", DataFormat = DataFormat.TwosComplement)]
        public int textDisplay
        {
          get { return _textDisplay; }
          set { _textDisplay = value;}
        }
        /// <summary>
        /// Required string with no initializer, so it is null on a new instance until it is set.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name=@"message", DataFormat = DataFormat.Default)]
        public string message
        {
          get { return _message; }
          set { _message = value;}
        }
        [ProtoMember(6, IsRequired = true, Name=@"sendGiftPlayerId", DataFormat = DataFormat.TwosComplement)]
        public int sendGiftPlayerId
        {
          get { return _sendGiftPlayerId; }
          set { _sendGiftPlayerId = value;}
        }
        [ProtoMember(7, IsRequired = true, Name=@"getGiftPlayerId", DataFormat = DataFormat.TwosComplement)]
        public int getGiftPlayerId
        {
          get { return _getGiftPlayerId; }
          set { _getGiftPlayerId = value;}
        }
        /// <summary>
        /// Optional nested GetExtraItem. Null means no extra item, which is the DefaultValue and
        /// leaves tag 8 off the wire.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name=@"getExtraItem", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public GetExtraItem getExtraItem
        {
          get { return _getExtraItem; }
          set { _getExtraItem = value;}
        }
        /// <summary>
        /// A charms value of 0 is omitted and decodes as 0.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name=@"charms", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(0)]
        public int charms
        {
          get { return _charms; }
          set { _charms = value;}
        }
        /// <summary>
        /// Both name fields start as "", matching DefaultValue(""). Names left unset are not
        /// written and read back as empty strings rather than null.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name=@"sendGiftPlayerName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string sendGiftPlayerName
        {
          get { return _sendGiftPlayerName; }
          set { _sendGiftPlayerName = value;}
        }
        [ProtoMember(11, IsRequired = false, Name=@"getGiftPlayerName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string getGiftPlayerName
        {
          get { return _getGiftPlayerName; }
          set { _getGiftPlayerName = value;}
        }
  private int _onRoom;
  private GiftInfo _giftInfo;
  private int _animationDisplay;
  private int _textDisplay;
  private string _message;
  private int _sendGiftPlayerId;
  private int _getGiftPlayerId;
  private GetExtraItem _getExtraItem;
  private int _charms;
  private string _sendGiftPlayerName = "";
  private string _getGiftPlayerName = "";
  private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
