/*
 * Reward entry with two int fields, itemId (tag 1) and num (tag 2), both plain varints defaulting
 * to 0. It appears as a list element in PlayerTaskItemData and PlayerTaskRewardAnswer.
 */
using ProtoBuf;

namespace protocol.v2
{
    [ProtoContract]
    public class PlayerTaskRewardItem : IExtensible
    {

        [ProtoMember(1, IsRequired = false, Name = @"itemId", DataFormat = DataFormat.TwosComplement)]
        public int itemId { get; set; } = default(int);


        [ProtoMember(2, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        public int num { get; set; } = default(int);


        #region IExtensible

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }
}
