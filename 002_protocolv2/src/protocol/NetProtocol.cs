/*
 * Declares two protobuf-net enums in the protocol.v2 namespace. Each member carries a C# constant
 * plus an explicit protobuf name and number. Messages that use these types carry the numbers, so
 * both ends must agree on every one.
 */
namespace protocol
{
    namespace v2
    {
        /// <summary>
        /// The contract Name fixes the enum's name in the protobuf schema apart from the C#
        /// identifier, so renaming the C# type alone leaves the schema name as it is.
        /// </summary>
        [global::ProtoBuf.ProtoContractAttribute(Name = @"AttribType")]
        public enum AttribType
        {
            /// <summary>
            /// Numbering starts at 1, so default(AttribType), which is 0, matches no named member;
            /// a C# field of this type that is never assigned holds that unnamed value.
            /// </summary>
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"LEVEL", Value = 1)]
            LEVEL = 1,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"EXP", Value = 2)]
            EXP = 2,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"MONEY", Value = 3)]
            MONEY = 3,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"TOTALTIMES", Value = 4)]
            TOTALTIMES = 4,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"TOTALWINTIMES", Value = 5)]
            TOTALWINTIMES = 5,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"SEERWINTIMES", Value = 6)]
            SEERWINTIMES = 6,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"SEERFAILTIMES", Value = 7)]
            SEERFAILTIMES = 7,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"WEREWOLFWINTIMES", Value = 8)]
            WEREWOLFWINTIMES = 8,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"WEREWOLFFAILTIMES", Value = 9)]
            WEREWOLFFAILTIMES = 9,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"HUNTERWINTIMES", Value = 10)]
            HUNTERWINTIMES = 10,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"HUNTERFAILTIMES", Value = 11)]
            HUNTERFAILTIMES = 11,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"SORCERESSWINTIMES", Value = 12)]
            SORCERESSWINTIMES = 12,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"SORCERESSFAILTIMES", Value = 13)]
            SORCERESSFAILTIMES = 13,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"IDIOTWINTIMES", Value = 14)]
            IDIOTWINTIMES = 14,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"IDIOTFAILTIMES", Value = 15)]
            IDIOTFAILTIMES = 15,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"CIVILIANWINTIMES", Value = 16)]
            CIVILIANWINTIMES = 16,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"CIVILIANFAILTIMES", Value = 17)]
            CIVILIANFAILTIMES = 17,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"CHARMS", Value = 18)]
            CHARMS = 18,
            /// <summary>
            /// The values run from 1 to 19 without gaps; a new member should take a fresh number,
            /// because a peer built with the old list would read a reused number with its former
            /// meaning.
            /// </summary>
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"LOCALTYRANT", Value = 19)]
            LOCALTYRANT = 19,
        }
    
        /// <summary>
        /// Holds a purchase outcome as one of four numbers, with the success case as 1 rather than
        /// 0.
        /// </summary>
        [global::ProtoBuf.ProtoContractAttribute(Name = @"BuyItemsError")]
        public enum BuyItemsError
        {
            /// <summary>
            /// As with AttribType, zero is unassigned, so default(BuyItemsError) is neither
            /// error_ok nor any listed error.
            /// </summary>
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"error_ok", Value = 1)]
            error_ok = 1,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"error_not_find", Value = 2)]
            error_not_find = 2,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"error_short_of_price", Value = 3)]
            error_short_of_price = 3,
            [global::ProtoBuf.ProtoEnumAttribute(Name = @"error_num_invalid", Value = 4)]
            error_num_invalid = 4,
        }
    }
}
