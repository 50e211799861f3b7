/*
 * Lists the alert codes an AlertNotify can carry; each ProtoEnum Value is the number sent on the
 * wire, so renaming a member does not change what is sent, but changing a number breaks peers that
 * still use the old one.
 */
namespace protocol.v2
{
  using System;
  using ProtoBuf;
  using ProtoBuf.Meta;
  
  [Serializable, ProtoContract(Name=@"AlertType")]
  public enum AlertType
  {
            
    /// <summary>
    /// Value 0 is also default(AlertType), so an AlertNotify whose alertId was never set carries
    /// this member.
    /// </summary>
    [ProtoEnum(Name=@"Draw_GuildGift", Value=0)]
    Draw_GuildGift = 0,
            
    [ProtoEnum(Name=@"ATUpdateMulti", Value=1)]
    ATUpdateMulti = 1,
            
    [ProtoEnum(Name=@"ATGuildChange", Value=2)]
    ATGuildChange = 2,
            
    [ProtoEnum(Name=@"ATBeKickOff", Value=3)]
    ATBeKickOff = 3,
            
    [ProtoEnum(Name=@"ATRankUpdate", Value=4)]
    ATRankUpdate = 4,
            
    [ProtoEnum(Name=@"ATMapStateUpdate", Value=5)]
    ATMapStateUpdate = 5,
            
    [ProtoEnum(Name=@"ATLandOwnerUpdate", Value=6)]
    ATLandOwnerUpdate = 6,
            
    [ProtoEnum(Name=@"ATGangUpdate", Value=7)]
    ATGangUpdate = 7,
            
    [ProtoEnum(Name=@"ATRewardRefresh", Value=8)]
    ATRewardRefresh = 8,
            
    [ProtoEnum(Name=@"ATReconnectSuccess", Value=9)]
    ATReconnectSuccess = 9,
            
    [ProtoEnum(Name=@"ATDyeColorChange", Value=10)]
    ATDyeColorChange = 10,
            
    [ProtoEnum(Name=@"NationalDayRestartGame", Value=11)]
    NationalDayRestartGame = 11,
            
    [ProtoEnum(Name=@"ExpertSelectTips", Value=12)]
    ExpertSelectTips = 12,
            
    [ProtoEnum(Name=@"OpenEquipPanelSame_For_GM", Value=13)]
    OpenEquipPanelSame_For_GM = 13,
            
    [ProtoEnum(Name=@"GSFish_TicketAllPaid", Value=14)]
    GSFish_TicketAllPaid = 14,
            
    [ProtoEnum(Name=@"NewYearStar_CardOperation", Value=15)]
    NewYearStar_CardOperation = 15,
            
    /// <summary>
    /// No member uses the numbers 16 to 999; ContinueFish sits apart at 1000 and, as a varint,
    /// takes two bytes instead of one.
    /// </summary>
    [ProtoEnum(Name=@"ContinueFish", Value=1000)]
    ContinueFish = 1000
  }
    
}
