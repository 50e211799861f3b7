/*
 * Answers a gift-info request with a repeated list of GiftInfo entries, using protobuf-net with
 * unknown fields kept aside.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace protocol.v2
{
    [Serializable, ProtoContract(Name=@"GiftInfoAnswer")]
    public partial class GiftInfoAnswer : IExtensible
    {
        /// <summary>
        /// Never null. Each decoded entry is appended here, and an empty list produces no bytes.
        /// </summary>
        private readonly List<GiftInfo> _getGift = new List<GiftInfo>();
        [ProtoMember(1, Name=@"getGift", DataFormat = DataFormat.Default)]
        public List<GiftInfo> getGift
        {
          get { return _getGift; }
        }
  private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
