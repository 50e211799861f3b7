/*
 * Returns a list of SendGiftLogData records as one repeated protobuf-net field.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace protocol.v2
{
    [Serializable, ProtoContract(Name=@"SendGiftLogAnswer")]
    public partial class SendGiftLogAnswer : IExtensible
    {
        /// <summary>
        /// Never null. Decoded records are appended in wire order, and an empty list writes
        /// nothing.
        /// </summary>
        private readonly List<SendGiftLogData> _logs = new List<SendGiftLogData>();
        [ProtoMember(1, Name=@"logs", DataFormat = DataFormat.Default)]
        public List<SendGiftLogData> logs
        {
          get { return _logs; }
        }
  private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  
}
