/*
 * Acts as a protobuf-net TypeModel for the protocol.v2 message classes, encoding and decoding each
 * one through direct typed calls rather than member lookups at run time. The static constructor
 * numbers every message type in knownTypes, and Serialize and Deserialize switch on that number to
 * reach a Write or Read overload for the exact type. Each Write emits the known fields in
 * field-number order and then replays stored unknown fields. Each Read loops over field headers,
 * stores what it recognises, keeps the rest as extension data, and never returns null. Nested
 * messages and list items recurse into their own overloads, inside sub-item tokens that frame each
 * length prefix.
 */
namespace protocol.v2
{
    using System;
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System.Collections.Generic;
    
    
    public sealed partial class ProtocolV2Serializer : TypeModel {
        
        /// <summary>
        /// Builds the type-to-key table once, before the class is first used. Every message type
        /// gets a distinct number from 0 to 280, and that number is the key Serialize and
        /// Deserialize switch on, so a type's entry here and its case labels below must carry the
        /// same value. Dictionary.Add throws on a type listed twice; inside a static constructor
        /// that surfaces as TypeInitializationException and leaves the whole serializer unusable
        /// for the rest of the process.
        /// </summary>
        static ProtocolV2Serializer() {
            // Keyed by exact System.Type with the default comparer, so a class derived from a
            // listed message does not match that message's entry.
            knownTypes = new System.Collections.Generic.Dictionary<System.Type, int>();
            // Numbers 0 to 275 follow the type names in ordinal order, with the uppercase names
            // before the two lowercase changeHeadUrl types.
            knownTypes.Add(typeof(AddFriendAnswer), 0);
            knownTypes.Add(typeof(AddFriendNotify), 1);
            knownTypes.Add(typeof(AddFriendRequest), 2);
            knownTypes.Add(typeof(AddRoomMessageNotify), 3);
            knownTypes.Add(typeof(AlertNotify), 4);
            knownTypes.Add(typeof(AnnouncementAnswer), 5);
            knownTypes.Add(typeof(AnnouncementRequest), 6);
            knownTypes.Add(typeof(AppealAnswer), 7);
            knownTypes.Add(typeof(AppealRequest), 8);
            knownTypes.Add(typeof(ApplyForJoinGuildAnswer), 9);
            knownTypes.Add(typeof(ApplyForJoinGuildPlayersAnswer), 10);
            knownTypes.Add(typeof(ApplyForJoinGuildPlayersRequest), 11);
            knownTypes.Add(typeof(ApplyForJoinGuildRequest), 12);
            knownTypes.Add(typeof(ApplyGetItemAnswer), 13);
            knownTypes.Add(typeof(ApplyGetItemRequest), 14);
            knownTypes.Add(typeof(BannedPlayerInfo), 15);
            knownTypes.Add(typeof(BannerInfo), 16);
            knownTypes.Add(typeof(BannerInfosNotify), 17);
            knownTypes.Add(typeof(BaseRoomInfo), 18);
            knownTypes.Add(typeof(BeginGameNotify), 19);
            knownTypes.Add(typeof(BuyItemsAnswer), 20);
            knownTypes.Add(typeof(BuyItemsRequest), 21);
            knownTypes.Add(typeof(ChangeNameAnswer), 22);
            knownTypes.Add(typeof(ChangeNameRequest), 23);
            knownTypes.Add(typeof(ChangePicturesAnswer), 24);
            knownTypes.Add(typeof(ChangePicturesRequest), 25);
            knownTypes.Add(typeof(ChangeProcessTimeNofify), 26);
            knownTypes.Add(typeof(ChangeReadyNotify), 27);
            knownTypes.Add(typeof(ChangeReadyRequest), 28);
            knownTypes.Add(typeof(ChangeRoomSitNoAnswer), 29);
            knownTypes.Add(typeof(ChangeRoomSitNoRequest), 30);
            knownTypes.Add(typeof(CheckConfig), 31);
            knownTypes.Add(typeof(CheckInAnswer), 32);
            knownTypes.Add(typeof(CheckInRequest), 33);
            knownTypes.Add(typeof(ClientSettingSaveRequest), 34);
            knownTypes.Add(typeof(CreateOrUpdateGuildAnswer), 35);
            knownTypes.Add(typeof(CreateOrUpdateGuildRequest), 36);
            knownTypes.Add(typeof(CreateRoleAnswer), 37);
            knownTypes.Add(typeof(CreateRoleRequest), 38);
            knownTypes.Add(typeof(CreateRoomAnswer), 39);
            knownTypes.Add(typeof(CreateRoomRequest), 40);
            knownTypes.Add(typeof(CreateTeamAnswer), 41);
            knownTypes.Add(typeof(CreateTeamRequest), 42);
            knownTypes.Add(typeof(CurrCheckInInfoAnswer), 43);
            knownTypes.Add(typeof(CurrCheckInInfoRequest), 44);
            knownTypes.Add(typeof(DeleteFriendAnswer), 45);
            knownTypes.Add(typeof(DeleteFriendNotify), 46);
            knownTypes.Add(typeof(DeleteFriendRequest), 47);
            knownTypes.Add(typeof(EndGameNotify), 48);
            knownTypes.Add(typeof(EndReadyFinishNotify), 49);
            knownTypes.Add(typeof(EnterAlgorithmNotify), 50);
            knownTypes.Add(typeof(EnterAlgorithmRequest), 51);
            knownTypes.Add(typeof(EnterRoomAnswer), 52);
            knownTypes.Add(typeof(EnterRoomNotify), 53);
            knownTypes.Add(typeof(EnterRoomRequest), 54);
            knownTypes.Add(typeof(EnterWorldAnswer), 55);
            knownTypes.Add(typeof(ExchangeAnswer), 56);
            knownTypes.Add(typeof(ExchangeRequest), 57);
            knownTypes.Add(typeof(ExecGameNotify), 58);
            knownTypes.Add(typeof(ExiledPKNotify), 59);
            knownTypes.Add(typeof(ExitAlgorithmNotify), 60);
            knownTypes.Add(typeof(ExitAlgorithmRequest), 61);
            knownTypes.Add(typeof(ExitRoomAnswer), 62);
            knownTypes.Add(typeof(ExitRoomNotify), 63);
            knownTypes.Add(typeof(ExitRoomRequest), 64);
            knownTypes.Add(typeof(ExitTeamAnswer), 65);
            knownTypes.Add(typeof(ExitTeamNotify), 66);
            knownTypes.Add(typeof(ExitTeamRequest), 67);
            knownTypes.Add(typeof(FindFriendByNameAnswer), 68);
            knownTypes.Add(typeof(FindFriendByNameRequest), 69);
            knownTypes.Add(typeof(FollowFriendAnswer), 70);
            knownTypes.Add(typeof(FollowFriendRequest), 71);
            knownTypes.Add(typeof(FriendData), 72);
            knownTypes.Add(typeof(FriendInfoData), 73);
            knownTypes.Add(typeof(GameGuild), 74);
            knownTypes.Add(typeof(GameGuildInfoAnswer), 75);
            knownTypes.Add(typeof(GameGuildInfoRequest), 76);
            knownTypes.Add(typeof(GameGuildInfoUpdateNotify), 77);
            knownTypes.Add(typeof(GameGuildManagerAnswer), 78);
            knownTypes.Add(typeof(GameGuildManagerNotify), 79);
            knownTypes.Add(typeof(GameGuildManagerRequest), 80);
            knownTypes.Add(typeof(GameGuildMember), 81);
            knownTypes.Add(typeof(GameGuildMemberActivityNotify), 82);
            knownTypes.Add(typeof(GamePlayer), 83);
            knownTypes.Add(typeof(GetApplyFriendsAnswer), 84);
            knownTypes.Add(typeof(GetApplyFriendsRequest), 85);
            knownTypes.Add(typeof(GetExtraItem), 86);
            knownTypes.Add(typeof(GetFriendDataAnswer), 87);
            knownTypes.Add(typeof(GetFriendDataRequest), 88);
            knownTypes.Add(typeof(GetFriendsAnswer), 89);
            knownTypes.Add(typeof(GetFriendsRequest), 90);
            knownTypes.Add(typeof(GetNewMsgListAnswer), 91);
            knownTypes.Add(typeof(GetNewMsgListNotify), 92);
            knownTypes.Add(typeof(GetNewMsgListRequest), 93);
            knownTypes.Add(typeof(GetSynopsisPlayerInfoAnswer), 94);
            knownTypes.Add(typeof(GetSynopsisPlayerInfoRequest), 95);
            knownTypes.Add(typeof(GetTopAnswer), 96);
            knownTypes.Add(typeof(GetTopGuildAnswer), 97);
            knownTypes.Add(typeof(GetTopGuildRequest), 98);
            knownTypes.Add(typeof(GetTopRequest), 99);
            knownTypes.Add(typeof(GiftInfo), 100);
            knownTypes.Add(typeof(GiftInfoAnswer), 101);
            knownTypes.Add(typeof(GiftInfoRequest), 102);
            knownTypes.Add(typeof(GuildRedPointNotify), 103);
            knownTypes.Add(typeof(HandleAddFriendAnswer), 104);
            knownTypes.Add(typeof(HandleAddFriendNotify), 105);
            knownTypes.Add(typeof(HandleAddFriendRequest), 106);
            knownTypes.Add(typeof(HandleInviteJoinTeamNotify), 107);
            knownTypes.Add(typeof(HandleInviteJoinTeamRequest), 108);
            knownTypes.Add(typeof(HorseRaceLampNotify), 109);
            knownTypes.Add(typeof(InformFriendAnswer), 110);
            knownTypes.Add(typeof(InformFriendRequest), 111);
            knownTypes.Add(typeof(InitRobJobCard), 112);
            knownTypes.Add(typeof(InitRobJobNotify), 113);
            knownTypes.Add(typeof(IntIntME), 114);
            knownTypes.Add(typeof(IntStrME), 115);
            knownTypes.Add(typeof(InviteJoinTeamNotify), 116);
            knownTypes.Add(typeof(InviteJoinTeamRequest), 117);
            knownTypes.Add(typeof(InvitePlayerJoinGuildAnswer), 118);
            knownTypes.Add(typeof(InvitePlayerJoinGuildNotify), 119);
            knownTypes.Add(typeof(InvitePlayerJoinGuildRequest), 120);
            knownTypes.Add(typeof(ItemUseInf), 121);
            knownTypes.Add(typeof(ItemUseInfAnswer), 122);
            knownTypes.Add(typeof(ItemUseInfRequest), 123);
            knownTypes.Add(typeof(JobDataNotify), 124);
            knownTypes.Add(typeof(JoinTeamAnswer), 125);
            knownTypes.Add(typeof(JoinTeamNotify), 126);
            knownTypes.Add(typeof(JoinTeamRequest), 127);
            knownTypes.Add(typeof(LianliankanCard), 128);
            knownTypes.Add(typeof(LianliankanCreateRoomRequest), 129);
            knownTypes.Add(typeof(LianliankanEndGameNotify), 130);
            knownTypes.Add(typeof(LianliankanPlayerExecRequest), 131);
            knownTypes.Add(typeof(LianliankanPlayerInfo), 132);
            knownTypes.Add(typeof(LianliankanProcessNotify), 133);
            knownTypes.Add(typeof(LianliankanRoomInfo), 134);
            knownTypes.Add(typeof(LianliankanRoomInfoNotify), 135);
            knownTypes.Add(typeof(LianliankanqiPlayerExec), 136);
            knownTypes.Add(typeof(LikeRelationShipAnswer), 137);
            knownTypes.Add(typeof(LikeRelationShipRequest), 138);
            knownTypes.Add(typeof(ListRecommendGameGuildAnswer), 139);
            knownTypes.Add(typeof(ListRecommendGameGuildRequest), 140);
            knownTypes.Add(typeof(LocalInfo), 141);
            knownTypes.Add(typeof(LocalPlayerInfo), 142);
            knownTypes.Add(typeof(LoginAnswer), 143);
            knownTypes.Add(typeof(LoginRequest), 144);
            knownTypes.Add(typeof(LotteryConfigItem), 145);
            knownTypes.Add(typeof(LotteryDrawAnswer), 146);
            knownTypes.Add(typeof(LotteryDrawRequest), 147);
            knownTypes.Add(typeof(LotteryUIAnswer), 148);
            knownTypes.Add(typeof(LotteryUIRequest), 149);
            knownTypes.Add(typeof(ModifyAttribAnswer), 150);
            knownTypes.Add(typeof(MsgBody), 151);
            knownTypes.Add(typeof(NearLocalAnswer), 152);
            knownTypes.Add(typeof(NearLocalRequest), 153);
            knownTypes.Add(typeof(OnceSharedRequest), 154);
            knownTypes.Add(typeof(PackageAnswer), 155);
            knownTypes.Add(typeof(PackageChangeNotify), 156);
            knownTypes.Add(typeof(PackageItemChangeData), 157);
            knownTypes.Add(typeof(PackageRequest), 158);
            knownTypes.Add(typeof(PayNotify), 159);
            knownTypes.Add(typeof(PayTimesAnswer), 160);
            knownTypes.Add(typeof(PayTimesAnswerItem), 161);
            knownTypes.Add(typeof(PayTimesRequest), 162);
            knownTypes.Add(typeof(PlayerEndSpeakNotify), 163);
            knownTypes.Add(typeof(PlayerEndSpeakRequest), 164);
            knownTypes.Add(typeof(PlayerExecAnswer), 165);
            knownTypes.Add(typeof(PlayerExecNotify), 166);
            knownTypes.Add(typeof(PlayerExecRequest), 167);
            knownTypes.Add(typeof(PlayerOnlineChangeNotify), 168);
            knownTypes.Add(typeof(PlayerSendMessageAnswer), 169);
            knownTypes.Add(typeof(PlayerSendMessageNotify), 170);
            knownTypes.Add(typeof(PlayerTaskAnswer), 171);
            knownTypes.Add(typeof(PlayerTaskChangeNotify), 172);
            knownTypes.Add(typeof(PlayerTaskItemData), 173);
            knownTypes.Add(typeof(PlayerTaskRequest), 174);
            knownTypes.Add(typeof(PlayerTaskRewardAnswer), 175);
            knownTypes.Add(typeof(PlayerTaskRewardItem), 176);
            knownTypes.Add(typeof(PlayerTaskRewardRequest), 177);
            knownTypes.Add(typeof(ProcessData), 178);
            knownTypes.Add(typeof(QuickJoinGameRequest), 179);
            knownTypes.Add(typeof(QuitTmpMsgNotify), 180);
            knownTypes.Add(typeof(QuitTmpMsgRequest), 181);
            knownTypes.Add(typeof(RankItem), 182);
            knownTypes.Add(typeof(ReadyFinishNotify), 183);
            knownTypes.Add(typeof(ReceiveGameGuildJoinApplyNotify), 184);
            knownTypes.Add(typeof(RegisterAnswer), 185);
            knownTypes.Add(typeof(RegisterRequest), 186);
            knownTypes.Add(typeof(RemotePlayerInfo), 187);
            knownTypes.Add(typeof(RobJobNotify), 188);
            knownTypes.Add(typeof(RoomGameInfo), 189);
            knownTypes.Add(typeof(RoomInfo), 190);
            knownTypes.Add(typeof(RoomMasterKillPlayerAnswer), 191);
            knownTypes.Add(typeof(RoomMasterKillPlayerRequest), 192);
            knownTypes.Add(typeof(RoomPlayerInfo), 193);
            knownTypes.Add(typeof(RoomPwdSettingNotify), 194);
            knownTypes.Add(typeof(RoomPwdSettingRequest), 195);
            knownTypes.Add(typeof(SendGiftAnswer), 196);
            knownTypes.Add(typeof(SendGiftLogAnswer), 197);
            knownTypes.Add(typeof(SendGiftLogData), 198);
            knownTypes.Add(typeof(SendGiftLogRequest), 199);
            knownTypes.Add(typeof(SendGiftNotify), 200);
            knownTypes.Add(typeof(SendGiftRequest), 201);
            knownTypes.Add(typeof(SendLikeNotify), 202);
            knownTypes.Add(typeof(SendLikeRequest), 203);
            knownTypes.Add(typeof(SendMsgAnswer), 204);
            knownTypes.Add(typeof(SendMsgRequest), 205);
            knownTypes.Add(typeof(SendUnLikeNotify), 206);
            knownTypes.Add(typeof(SendUnLikeRequest), 207);
            knownTypes.Add(typeof(ServerInfo), 208);
            knownTypes.Add(typeof(ServerListAnswer), 209);
            knownTypes.Add(typeof(ServerNominateAnswer), 210);
            knownTypes.Add(typeof(ShareInviteCodeAnswer), 211);
            knownTypes.Add(typeof(ShareInviteCodeRequest), 212);
            knownTypes.Add(typeof(SheriffJudgeSayOrderNotify), 213);
            knownTypes.Add(typeof(SkillTriggerData), 214);
            knownTypes.Add(typeof(StandNotify), 215);
            knownTypes.Add(typeof(StartGameCdNotify), 216);
            knownTypes.Add(typeof(StrBoolME), 217);
            knownTypes.Add(typeof(StrIntME), 218);
            knownTypes.Add(typeof(StrStrME), 219);
            knownTypes.Add(typeof(SynopsisPlayerInfo), 220);
            knownTypes.Add(typeof(SystemTimeNotify), 221);
            knownTypes.Add(typeof(SystemTimeRequest), 222);
            knownTypes.Add(typeof(UpdateRoleAnswer), 223);
            knownTypes.Add(typeof(UpdateRoleRequest), 224);
            knownTypes.Add(typeof(UploadLocalInfoRequest), 225);
            knownTypes.Add(typeof(UsePackageItemAnswer), 226);
            knownTypes.Add(typeof(UsePackageItemRequest), 227);
            knownTypes.Add(typeof(UserGameData), 228);
            knownTypes.Add(typeof(VoteNotify), 229);
            knownTypes.Add(typeof(VsApplyYueNotify), 230);
            knownTypes.Add(typeof(VsApplyYueRequest), 231);
            knownTypes.Add(typeof(VsBeginNotify), 232);
            knownTypes.Add(typeof(VsBeiYueNotify), 233);
            knownTypes.Add(typeof(VsBeiYueOffLineNotify), 234);
            knownTypes.Add(typeof(VsEndGameNotify), 235);
            knownTypes.Add(typeof(VsFindPlayerNotify), 236);
            knownTypes.Add(typeof(VsFindPlayerRequest), 237);
            knownTypes.Add(typeof(VsGameCard), 238);
            knownTypes.Add(typeof(VsGameLogAnswer), 239);
            knownTypes.Add(typeof(VsGameLogData), 240);
            knownTypes.Add(typeof(VsGameLogRequest), 241);
            knownTypes.Add(typeof(VsGamePlayerCountData), 242);
            knownTypes.Add(typeof(VsGamePlayerCountDataNotify), 243);
            knownTypes.Add(typeof(VsGamePlayerExec), 244);
            knownTypes.Add(typeof(VsGamePlayerExecNotify), 245);
            knownTypes.Add(typeof(VsGamePlayerExecRequest), 246);
            knownTypes.Add(typeof(VsGamePlayerInfo), 247);
            knownTypes.Add(typeof(VsGameProcessData), 248);
            knownTypes.Add(typeof(VsGameProcessDataNotify), 249);
            knownTypes.Add(typeof(VsGameRoomInfo), 250);
            knownTypes.Add(typeof(VsGameRoomInfoNotify), 251);
            knownTypes.Add(typeof(VsPlayerPreparedRequest), 252);
            knownTypes.Add(typeof(VsQuitNotify), 253);
            knownTypes.Add(typeof(VsQuitRequest), 254);
            knownTypes.Add(typeof(VsRandomGameAnswer), 255);
            knownTypes.Add(typeof(VsRandomGameRequest), 256);
            knownTypes.Add(typeof(VsYueAnswer), 257);
            knownTypes.Add(typeof(VsYueRequest), 258);
            knownTypes.Add(typeof(WelcomeNotify), 259);
            knownTypes.Add(typeof(WorldLoginAnswer), 260);
            knownTypes.Add(typeof(WorldLoginRequest), 261);
            knownTypes.Add(typeof(WorldLogoutAnswer), 262);
            knownTypes.Add(typeof(WorldLogoutRequest), 263);
            knownTypes.Add(typeof(WuziqiCard), 264);
            knownTypes.Add(typeof(WuziqiEndGameNotify), 265);
            knownTypes.Add(typeof(WuziqiPlayerExecNotify), 266);
            knownTypes.Add(typeof(WuziqiPlayerExecRequest), 267);
            knownTypes.Add(typeof(WuziqiPlayerInfo), 268);
            knownTypes.Add(typeof(WuziqiProcessData), 269);
            knownTypes.Add(typeof(WuziqiProcessDataNotify), 270);
            knownTypes.Add(typeof(WuziqiRoomInfo), 271);
            knownTypes.Add(typeof(WuziqiRoomInfoNotify), 272);
            knownTypes.Add(typeof(WuziqiqiPlayerExec), 273);
            knownTypes.Add(typeof(changeHeadUrlAnswer), 274);
            knownTypes.Add(typeof(changeHeadUrlRequest), 275);
            // The last five entries, 276 to 280, fall outside that name order. Only uniqueness and
            // agreement with the case labels matter, so appending a new type with the next free
            // number leaves every existing key unchanged.
            knownTypes.Add(typeof(PlayerSendMessageRequest), 276);
            knownTypes.Add(typeof(PlayerSpeakNotify), 277);
            knownTypes.Add(typeof(PlayerStartSpeakRequest), 278);
            knownTypes.Add(typeof(PlayerSynopsisListAnswer), 279);
            knownTypes.Add(typeof(PlayerSynopsisListRequest), 280);
        }
        
        /// <summary>
        /// Writes obj as the message type whose knownTypes number is key. The cast in each case
        /// picks the matching Write overload at compile time, so a key paired with an object of
        /// another type fails with InvalidCastException at the cast instead of writing the wrong
        /// fields. A key with no case falls out of the switch, and nothing is written, without any
        /// error. Example: a WuziqiCard has key 264, so it reaches case 264 and is written by
        /// Write(WuziqiCard, writer).
        /// </summary>
        protected override void Serialize(int key, object obj, ProtoBuf.ProtoWriter writer) {
            // The case numbers are the knownTypes values, not protobuf field numbers; nothing
            // about them is written to the output.
            switch (key) {
                case 0:
                    Write((AddFriendAnswer)obj, writer);
                    return;
                case 1:
                    Write((AddFriendNotify)obj, writer);
                    return;
                case 2:
                    Write((AddFriendRequest)obj, writer);
                    return;
                case 3:
                    Write((AddRoomMessageNotify)obj, writer);
                    return;
                case 4:
                    Write((AlertNotify)obj, writer);
                    return;
                case 5:
                    Write((AnnouncementAnswer)obj, writer);
                    return;
                case 6:
                    Write((AnnouncementRequest)obj, writer);
                    return;
                case 7:
                    Write((AppealAnswer)obj, writer);
                    return;
                case 8:
                    Write((AppealRequest)obj, writer);
                    return;
                case 9:
                    Write((ApplyForJoinGuildAnswer)obj, writer);
                    return;
                case 10:
                    Write((ApplyForJoinGuildPlayersAnswer)obj, writer);
                    return;
                case 11:
                    Write((ApplyForJoinGuildPlayersRequest)obj, writer);
                    return;
                case 12:
                    Write((ApplyForJoinGuildRequest)obj, writer);
                    return;
                case 13:
                    Write((ApplyGetItemAnswer)obj, writer);
                    return;
                case 14:
                    Write((ApplyGetItemRequest)obj, writer);
                    return;
                case 15:
                    Write((BannedPlayerInfo)obj, writer);
                    return;
                case 16:
                    Write((BannerInfo)obj, writer);
                    return;
                case 17:
                    Write((BannerInfosNotify)obj, writer);
                    return;
                case 18:
                    Write((BaseRoomInfo)obj, writer);
                    return;
                case 19:
                    Write((BeginGameNotify)obj, writer);
                    return;
                case 20:
                    Write((BuyItemsAnswer)obj, writer);
                    return;
                case 21:
                    Write((BuyItemsRequest)obj, writer);
                    return;
                case 22:
                    Write((ChangeNameAnswer)obj, writer);
                    return;
                case 23:
                    Write((ChangeNameRequest)obj, writer);
                    return;
                case 24:
                    Write((ChangePicturesAnswer)obj, writer);
                    return;
                case 25:
                    Write((ChangePicturesRequest)obj, writer);
                    return;
                case 26:
                    Write((ChangeProcessTimeNofify)obj, writer);
                    return;
                case 27:
                    Write((ChangeReadyNotify)obj, writer);
                    return;
                case 28:
                    Write((ChangeReadyRequest)obj, writer);
                    return;
                case 29:
                    Write((ChangeRoomSitNoAnswer)obj, writer);
                    return;
                case 30:
                    Write((ChangeRoomSitNoRequest)obj, writer);
                    return;
                case 31:
                    Write((CheckConfig)obj, writer);
                    return;
                case 32:
                    Write((CheckInAnswer)obj, writer);
                    return;
                case 33:
                    Write((CheckInRequest)obj, writer);
                    return;
                case 34:
                    Write((ClientSettingSaveRequest)obj, writer);
                    return;
                case 35:
                    Write((CreateOrUpdateGuildAnswer)obj, writer);
                    return;
                case 36:
                    Write((CreateOrUpdateGuildRequest)obj, writer);
                    return;
                case 37:
                    Write((CreateRoleAnswer)obj, writer);
                    return;
                case 38:
                    Write((CreateRoleRequest)obj, writer);
                    return;
                case 39:
                    Write((CreateRoomAnswer)obj, writer);
                    return;
                case 40:
                    Write((CreateRoomRequest)obj, writer);
                    return;
                case 41:
                    Write((CreateTeamAnswer)obj, writer);
                    return;
                case 42:
                    Write((CreateTeamRequest)obj, writer);
                    return;
                case 43:
                    Write((CurrCheckInInfoAnswer)obj, writer);
                    return;
                case 44:
                    Write((CurrCheckInInfoRequest)obj, writer);
                    return;
                case 45:
                    Write((DeleteFriendAnswer)obj, writer);
                    return;
                case 46:
                    Write((DeleteFriendNotify)obj, writer);
                    return;
                case 47:
                    Write((DeleteFriendRequest)obj, writer);
                    return;
                case 48:
                    Write((EndGameNotify)obj, writer);
                    return;
                case 49:
                    Write((EndReadyFinishNotify)obj, writer);
                    return;
                case 50:
                    Write((EnterAlgorithmNotify)obj, writer);
                    return;
                case 51:
                    Write((EnterAlgorithmRequest)obj, writer);
                    return;
                case 52:
                    Write((EnterRoomAnswer)obj, writer);
                    return;
                case 53:
                    Write((EnterRoomNotify)obj, writer);
                    return;
                case 54:
                    Write((EnterRoomRequest)obj, writer);
                    return;
                case 55:
                    Write((EnterWorldAnswer)obj, writer);
                    return;
                case 56:
                    Write((ExchangeAnswer)obj, writer);
                    return;
                case 57:
                    Write((ExchangeRequest)obj, writer);
                    return;
                case 58:
                    Write((ExecGameNotify)obj, writer);
                    return;
                case 59:
                    Write((ExiledPKNotify)obj, writer);
                    return;
                case 60:
                    Write((ExitAlgorithmNotify)obj, writer);
                    return;
                case 61:
                    Write((ExitAlgorithmRequest)obj, writer);
                    return;
                case 62:
                    Write((ExitRoomAnswer)obj, writer);
                    return;
                case 63:
                    Write((ExitRoomNotify)obj, writer);
                    return;
                case 64:
                    Write((ExitRoomRequest)obj, writer);
                    return;
                case 65:
                    Write((ExitTeamAnswer)obj, writer);
                    return;
                case 66:
                    Write((ExitTeamNotify)obj, writer);
                    return;
                case 67:
                    Write((ExitTeamRequest)obj, writer);
                    return;
                case 68:
                    Write((FindFriendByNameAnswer)obj, writer);
                    return;
                case 69:
                    Write((FindFriendByNameRequest)obj, writer);
                    return;
                case 70:
                    Write((FollowFriendAnswer)obj, writer);
                    return;
                case 71:
                    Write((FollowFriendRequest)obj, writer);
                    return;
                case 72:
                    Write((FriendData)obj, writer);
                    return;
                case 73:
                    Write((FriendInfoData)obj, writer);
                    return;
                case 74:
                    Write((GameGuild)obj, writer);
                    return;
                case 75:
                    Write((GameGuildInfoAnswer)obj, writer);
                    return;
                case 76:
                    Write((GameGuildInfoRequest)obj, writer);
                    return;
                case 77:
                    Write((GameGuildInfoUpdateNotify)obj, writer);
                    return;
                case 78:
                    Write((GameGuildManagerAnswer)obj, writer);
                    return;
                case 79:
                    Write((GameGuildManagerNotify)obj, writer);
                    return;
                case 80:
                    Write((GameGuildManagerRequest)obj, writer);
                    return;
                case 81:
                    Write((GameGuildMember)obj, writer);
                    return;
                case 82:
                    Write((GameGuildMemberActivityNotify)obj, writer);
                    return;
                case 83:
                    Write((GamePlayer)obj, writer);
                    return;
                case 84:
                    Write((GetApplyFriendsAnswer)obj, writer);
                    return;
                case 85:
                    Write((GetApplyFriendsRequest)obj, writer);
                    return;
                case 86:
                    Write((GetExtraItem)obj, writer);
                    return;
                case 87:
                    Write((GetFriendDataAnswer)obj, writer);
                    return;
                case 88:
                    Write((GetFriendDataRequest)obj, writer);
                    return;
                case 89:
                    Write((GetFriendsAnswer)obj, writer);
                    return;
                case 90:
                    Write((GetFriendsRequest)obj, writer);
                    return;
                case 91:
                    Write((GetNewMsgListAnswer)obj, writer);
                    return;
                case 92:
                    Write((GetNewMsgListNotify)obj, writer);
                    return;
                case 93:
                    Write((GetNewMsgListRequest)obj, writer);
                    return;
                case 94:
                    Write((GetSynopsisPlayerInfoAnswer)obj, writer);
                    return;
                case 95:
                    Write((GetSynopsisPlayerInfoRequest)obj, writer);
                    return;
                case 96:
                    Write((GetTopAnswer)obj, writer);
                    return;
                case 97:
                    Write((GetTopGuildAnswer)obj, writer);
                    return;
                case 98:
                    Write((GetTopGuildRequest)obj, writer);
                    return;
                case 99:
                    Write((GetTopRequest)obj, writer);
                    return;
                case 100:
                    Write((GiftInfo)obj, writer);
                    return;
                case 101:
                    Write((GiftInfoAnswer)obj, writer);
                    return;
                case 102:
                    Write((GiftInfoRequest)obj, writer);
                    return;
                case 103:
                    Write((GuildRedPointNotify)obj, writer);
                    return;
                case 104:
                    Write((HandleAddFriendAnswer)obj, writer);
                    return;
                case 105:
                    Write((HandleAddFriendNotify)obj, writer);
                    return;
                case 106:
                    Write((HandleAddFriendRequest)obj, writer);
                    return;
                case 107:
                    Write((HandleInviteJoinTeamNotify)obj, writer);
                    return;
                case 108:
                    Write((HandleInviteJoinTeamRequest)obj, writer);
                    return;
                case 109:
                    Write((HorseRaceLampNotify)obj, writer);
                    return;
                case 110:
                    Write((InformFriendAnswer)obj, writer);
                    return;
                case 111:
                    Write((InformFriendRequest)obj, writer);
                    return;
                case 112:
                    Write((InitRobJobCard)obj, writer);
                    return;
                case 113:
                    Write((InitRobJobNotify)obj, writer);
                    return;
                case 114:
                    Write((IntIntME)obj, writer);
                    return;
                case 115:
                    Write((IntStrME)obj, writer);
                    return;
                case 116:
                    Write((InviteJoinTeamNotify)obj, writer);
                    return;
                case 117:
                    Write((InviteJoinTeamRequest)obj, writer);
                    return;
                case 118:
                    Write((InvitePlayerJoinGuildAnswer)obj, writer);
                    return;
                case 119:
                    Write((InvitePlayerJoinGuildNotify)obj, writer);
                    return;
                case 120:
                    Write((InvitePlayerJoinGuildRequest)obj, writer);
                    return;
                case 121:
                    Write((ItemUseInf)obj, writer);
                    return;
                case 122:
                    Write((ItemUseInfAnswer)obj, writer);
                    return;
                case 123:
                    Write((ItemUseInfRequest)obj, writer);
                    return;
                case 124:
                    Write((JobDataNotify)obj, writer);
                    return;
                case 125:
                    Write((JoinTeamAnswer)obj, writer);
                    return;
                case 126:
                    Write((JoinTeamNotify)obj, writer);
                    return;
                case 127:
                    Write((JoinTeamRequest)obj, writer);
                    return;
                case 128:
                    Write((LianliankanCard)obj, writer);
                    return;
                case 129:
                    Write((LianliankanCreateRoomRequest)obj, writer);
                    return;
                case 130:
                    Write((LianliankanEndGameNotify)obj, writer);
                    return;
                case 131:
                    Write((LianliankanPlayerExecRequest)obj, writer);
                    return;
                case 132:
                    Write((LianliankanPlayerInfo)obj, writer);
                    return;
                case 133:
                    Write((LianliankanProcessNotify)obj, writer);
                    return;
                case 134:
                    Write((LianliankanRoomInfo)obj, writer);
                    return;
                case 135:
                    Write((LianliankanRoomInfoNotify)obj, writer);
                    return;
                case 136:
                    Write((LianliankanqiPlayerExec)obj, writer);
                    return;
                case 137:
                    Write((LikeRelationShipAnswer)obj, writer);
                    return;
                case 138:
                    Write((LikeRelationShipRequest)obj, writer);
                    return;
                case 139:
                    Write((ListRecommendGameGuildAnswer)obj, writer);
                    return;
                case 140:
                    Write((ListRecommendGameGuildRequest)obj, writer);
                    return;
                case 141:
                    Write((LocalInfo)obj, writer);
                    return;
                case 142:
                    Write((LocalPlayerInfo)obj, writer);
                    return;
                case 143:
                    Write((LoginAnswer)obj, writer);
                    return;
                case 144:
                    Write((LoginRequest)obj, writer);
                    return;
                case 145:
                    Write((LotteryConfigItem)obj, writer);
                    return;
                case 146:
                    Write((LotteryDrawAnswer)obj, writer);
                    return;
                case 147:
                    Write((LotteryDrawRequest)obj, writer);
                    return;
                case 148:
                    Write((LotteryUIAnswer)obj, writer);
                    return;
                case 149:
                    Write((LotteryUIRequest)obj, writer);
                    return;
                case 150:
                    Write((ModifyAttribAnswer)obj, writer);
                    return;
                case 151:
                    Write((MsgBody)obj, writer);
                    return;
                case 152:
                    Write((NearLocalAnswer)obj, writer);
                    return;
                case 153:
                    Write((NearLocalRequest)obj, writer);
                    return;
                case 154:
                    Write((OnceSharedRequest)obj, writer);
                    return;
                case 155:
                    Write((PackageAnswer)obj, writer);
                    return;
                case 156:
                    Write((PackageChangeNotify)obj, writer);
                    return;
                case 157:
                    Write((PackageItemChangeData)obj, writer);
                    return;
                case 158:
                    Write((PackageRequest)obj, writer);
                    return;
                case 159:
                    Write((PayNotify)obj, writer);
                    return;
                case 160:
                    Write((PayTimesAnswer)obj, writer);
                    return;
                case 161:
                    Write((PayTimesAnswerItem)obj, writer);
                    return;
                case 162:
                    Write((PayTimesRequest)obj, writer);
                    return;
                case 163:
                    Write((PlayerEndSpeakNotify)obj, writer);
                    return;
                case 164:
                    Write((PlayerEndSpeakRequest)obj, writer);
                    return;
                case 165:
                    Write((PlayerExecAnswer)obj, writer);
                    return;
                case 166:
                    Write((PlayerExecNotify)obj, writer);
                    return;
                case 167:
                    Write((PlayerExecRequest)obj, writer);
                    return;
                case 168:
                    Write((PlayerOnlineChangeNotify)obj, writer);
                    return;
                case 169:
                    Write((PlayerSendMessageAnswer)obj, writer);
                    return;
                case 170:
                    Write((PlayerSendMessageNotify)obj, writer);
                    return;
                case 171:
                    Write((PlayerTaskAnswer)obj, writer);
                    return;
                case 172:
                    Write((PlayerTaskChangeNotify)obj, writer);
                    return;
                case 173:
                    Write((PlayerTaskItemData)obj, writer);
                    return;
                case 174:
                    Write((PlayerTaskRequest)obj, writer);
                    return;
                case 175:
                    Write((PlayerTaskRewardAnswer)obj, writer);
                    return;
                case 176:
                    Write((PlayerTaskRewardItem)obj, writer);
                    return;
                case 177:
                    Write((PlayerTaskRewardRequest)obj, writer);
                    return;
                case 178:
                    Write((ProcessData)obj, writer);
                    return;
                case 179:
                    Write((QuickJoinGameRequest)obj, writer);
                    return;
                case 180:
                    Write((QuitTmpMsgNotify)obj, writer);
                    return;
                case 181:
                    Write((QuitTmpMsgRequest)obj, writer);
                    return;
                case 182:
                    Write((RankItem)obj, writer);
                    return;
                case 183:
                    Write((ReadyFinishNotify)obj, writer);
                    return;
                case 184:
                    Write((ReceiveGameGuildJoinApplyNotify)obj, writer);
                    return;
                case 185:
                    Write((RegisterAnswer)obj, writer);
                    return;
                case 186:
                    Write((RegisterRequest)obj, writer);
                    return;
                case 187:
                    Write((RemotePlayerInfo)obj, writer);
                    return;
                case 188:
                    Write((RobJobNotify)obj, writer);
                    return;
                case 189:
                    Write((RoomGameInfo)obj, writer);
                    return;
                case 190:
                    Write((RoomInfo)obj, writer);
                    return;
                case 191:
                    Write((RoomMasterKillPlayerAnswer)obj, writer);
                    return;
                case 192:
                    Write((RoomMasterKillPlayerRequest)obj, writer);
                    return;
                case 193:
                    Write((RoomPlayerInfo)obj, writer);
                    return;
                case 194:
                    Write((RoomPwdSettingNotify)obj, writer);
                    return;
                case 195:
                    Write((RoomPwdSettingRequest)obj, writer);
                    return;
                case 196:
                    Write((SendGiftAnswer)obj, writer);
                    return;
                case 197:
                    Write((SendGiftLogAnswer)obj, writer);
                    return;
                case 198:
                    Write((SendGiftLogData)obj, writer);
                    return;
                case 199:
                    Write((SendGiftLogRequest)obj, writer);
                    return;
                case 200:
                    Write((SendGiftNotify)obj, writer);
                    return;
                case 201:
                    Write((SendGiftRequest)obj, writer);
                    return;
                case 202:
                    Write((SendLikeNotify)obj, writer);
                    return;
                case 203:
                    Write((SendLikeRequest)obj, writer);
                    return;
                case 204:
                    Write((SendMsgAnswer)obj, writer);
                    return;
                case 205:
                    Write((SendMsgRequest)obj, writer);
                    return;
                case 206:
                    Write((SendUnLikeNotify)obj, writer);
                    return;
                case 207:
                    Write((SendUnLikeRequest)obj, writer);
                    return;
                case 208:
                    Write((ServerInfo)obj, writer);
                    return;
                case 209:
                    Write((ServerListAnswer)obj, writer);
                    return;
                case 210:
                    Write((ServerNominateAnswer)obj, writer);
                    return;
                case 211:
                    Write((ShareInviteCodeAnswer)obj, writer);
                    return;
                case 212:
                    Write((ShareInviteCodeRequest)obj, writer);
                    return;
                case 213:
                    Write((SheriffJudgeSayOrderNotify)obj, writer);
                    return;
                case 214:
                    Write((SkillTriggerData)obj, writer);
                    return;
                case 215:
                    Write((StandNotify)obj, writer);
                    return;
                case 216:
                    Write((StartGameCdNotify)obj, writer);
                    return;
                case 217:
                    Write((StrBoolME)obj, writer);
                    return;
                case 218:
                    Write((StrIntME)obj, writer);
                    return;
                case 219:
                    Write((StrStrME)obj, writer);
                    return;
                // SynopsisPlayerInfo has its own key, so it can be written as a top-level message
                // as well as nested inside UpdateRoleAnswer and UpdateRoleRequest.
                case 220:
                    Write((SynopsisPlayerInfo)obj, writer);
                    return;
                case 221:
                    Write((SystemTimeNotify)obj, writer);
                    return;
                case 222:
                    Write((SystemTimeRequest)obj, writer);
                    return;
                case 223:
                    Write((UpdateRoleAnswer)obj, writer);
                    return;
                case 224:
                    Write((UpdateRoleRequest)obj, writer);
                    return;
                case 225:
                    Write((UploadLocalInfoRequest)obj, writer);
                    return;
                case 226:
                    Write((UsePackageItemAnswer)obj, writer);
                    return;
                case 227:
                    Write((UsePackageItemRequest)obj, writer);
                    return;
                case 228:
                    Write((UserGameData)obj, writer);
                    return;
                case 229:
                    Write((VoteNotify)obj, writer);
                    return;
                case 230:
                    Write((VsApplyYueNotify)obj, writer);
                    return;
                case 231:
                    Write((VsApplyYueRequest)obj, writer);
                    return;
                case 232:
                    Write((VsBeginNotify)obj, writer);
                    return;
                case 233:
                    Write((VsBeiYueNotify)obj, writer);
                    return;
                case 234:
                    Write((VsBeiYueOffLineNotify)obj, writer);
                    return;
                case 235:
                    Write((VsEndGameNotify)obj, writer);
                    return;
                case 236:
                    Write((VsFindPlayerNotify)obj, writer);
                    return;
                case 237:
                    Write((VsFindPlayerRequest)obj, writer);
                    return;
                case 238:
                    Write((VsGameCard)obj, writer);
                    return;
                case 239:
                    Write((VsGameLogAnswer)obj, writer);
                    return;
                case 240:
                    Write((VsGameLogData)obj, writer);
                    return;
                case 241:
                    Write((VsGameLogRequest)obj, writer);
                    return;
                case 242:
                    Write((VsGamePlayerCountData)obj, writer);
                    return;
                case 243:
                    Write((VsGamePlayerCountDataNotify)obj, writer);
                    return;
                case 244:
                    Write((VsGamePlayerExec)obj, writer);
                    return;
                case 245:
                    Write((VsGamePlayerExecNotify)obj, writer);
                    return;
                case 246:
                    Write((VsGamePlayerExecRequest)obj, writer);
                    return;
                case 247:
                    Write((VsGamePlayerInfo)obj, writer);
                    return;
                case 248:
                    Write((VsGameProcessData)obj, writer);
                    return;
                case 249:
                    Write((VsGameProcessDataNotify)obj, writer);
                    return;
                case 250:
                    Write((VsGameRoomInfo)obj, writer);
                    return;
                case 251:
                    Write((VsGameRoomInfoNotify)obj, writer);
                    return;
                case 252:
                    Write((VsPlayerPreparedRequest)obj, writer);
                    return;
                case 253:
                    Write((VsQuitNotify)obj, writer);
                    return;
                case 254:
                    Write((VsQuitRequest)obj, writer);
                    return;
                case 255:
                    Write((VsRandomGameAnswer)obj, writer);
                    return;
                case 256:
                    Write((VsRandomGameRequest)obj, writer);
                    return;
                case 257:
                    Write((VsYueAnswer)obj, writer);
                    return;
                case 258:
                    Write((VsYueRequest)obj, writer);
                    return;
                case 259:
                    Write((WelcomeNotify)obj, writer);
                    return;
                case 260:
                    Write((WorldLoginAnswer)obj, writer);
                    return;
                case 261:
                    Write((WorldLoginRequest)obj, writer);
                    return;
                case 262:
                    Write((WorldLogoutAnswer)obj, writer);
                    return;
                case 263:
                    Write((WorldLogoutRequest)obj, writer);
                    return;
                case 264:
                    Write((WuziqiCard)obj, writer);
                    return;
                case 265:
                    Write((WuziqiEndGameNotify)obj, writer);
                    return;
                case 266:
                    Write((WuziqiPlayerExecNotify)obj, writer);
                    return;
                case 267:
                    Write((WuziqiPlayerExecRequest)obj, writer);
                    return;
                case 268:
                    Write((WuziqiPlayerInfo)obj, writer);
                    return;
                case 269:
                    Write((WuziqiProcessData)obj, writer);
                    return;
                case 270:
                    Write((WuziqiProcessDataNotify)obj, writer);
                    return;
                case 271:
                    Write((WuziqiRoomInfo)obj, writer);
                    return;
                case 272:
                    Write((WuziqiRoomInfoNotify)obj, writer);
                    return;
                case 273:
                    Write((WuziqiqiPlayerExec)obj, writer);
                    return;
                case 274:
                    Write((changeHeadUrlAnswer)obj, writer);
                    return;
                case 275:
                    Write((changeHeadUrlRequest)obj, writer);
                    return;
                // Cases 276 to 280 match the entries listed last in knownTypes; their numbers here
                // and in Deserialize must stay identical.
                case 276:
                    Write((PlayerSendMessageRequest)obj, writer);
                    return;
                case 277:
                    Write((PlayerSpeakNotify)obj, writer);
                    return;
                case 278:
                    Write((PlayerStartSpeakRequest)obj, writer);
                    return;
                case 279:
                    Write((PlayerSynopsisListAnswer)obj, writer);
                    return;
                case 280:
                    Write((PlayerSynopsisListRequest)obj, writer);
                    return;
            }
        }
        
        /// <summary>
        /// Reads a message of the type numbered key into obj and returns the populated instance.
        /// obj may be an existing instance to merge into, or null to have one created. Casting null
        /// to any class succeeds, so a null obj works for every key.
        /// </summary>
        protected override object Deserialize(int key, object obj, ProtoBuf.ProtoReader reader) {
            // Each case returns at once, so exactly one Read runs per call and the switch never
            // falls through to another type.
            switch (key) {
                case 0:
                    return Read((AddFriendAnswer)obj, reader);
                case 1:
                    return Read((AddFriendNotify)obj, reader);
                case 2:
                    return Read((AddFriendRequest)obj, reader);
                case 3:
                    return Read((AddRoomMessageNotify)obj, reader);
                case 4:
                    return Read((AlertNotify)obj, reader);
                case 5:
                    return Read((AnnouncementAnswer)obj, reader);
                case 6:
                    return Read((AnnouncementRequest)obj, reader);
                case 7:
                    return Read((AppealAnswer)obj, reader);
                case 8:
                    return Read((AppealRequest)obj, reader);
                case 9:
                    return Read((ApplyForJoinGuildAnswer)obj, reader);
                case 10:
                    return Read((ApplyForJoinGuildPlayersAnswer)obj, reader);
                case 11:
                    return Read((ApplyForJoinGuildPlayersRequest)obj, reader);
                case 12:
                    return Read((ApplyForJoinGuildRequest)obj, reader);
                case 13:
                    return Read((ApplyGetItemAnswer)obj, reader);
                case 14:
                    return Read((ApplyGetItemRequest)obj, reader);
                case 15:
                    return Read((BannedPlayerInfo)obj, reader);
                case 16:
                    return Read((BannerInfo)obj, reader);
                case 17:
                    return Read((BannerInfosNotify)obj, reader);
                case 18:
                    return Read((BaseRoomInfo)obj, reader);
                case 19:
                    return Read((BeginGameNotify)obj, reader);
                case 20:
                    return Read((BuyItemsAnswer)obj, reader);
                case 21:
                    return Read((BuyItemsRequest)obj, reader);
                case 22:
                    return Read((ChangeNameAnswer)obj, reader);
                case 23:
                    return Read((ChangeNameRequest)obj, reader);
                case 24:
                    return Read((ChangePicturesAnswer)obj, reader);
                case 25:
                    return Read((ChangePicturesRequest)obj, reader);
                case 26:
                    return Read((ChangeProcessTimeNofify)obj, reader);
                case 27:
                    return Read((ChangeReadyNotify)obj, reader);
                case 28:
                    return Read((ChangeReadyRequest)obj, reader);
                case 29:
                    return Read((ChangeRoomSitNoAnswer)obj, reader);
                case 30:
                    return Read((ChangeRoomSitNoRequest)obj, reader);
                case 31:
                    return Read((CheckConfig)obj, reader);
                case 32:
                    return Read((CheckInAnswer)obj, reader);
                case 33:
                    return Read((CheckInRequest)obj, reader);
                case 34:
                    return Read((ClientSettingSaveRequest)obj, reader);
                case 35:
                    return Read((CreateOrUpdateGuildAnswer)obj, reader);
                case 36:
                    return Read((CreateOrUpdateGuildRequest)obj, reader);
                case 37:
                    return Read((CreateRoleAnswer)obj, reader);
                case 38:
                    return Read((CreateRoleRequest)obj, reader);
                case 39:
                    return Read((CreateRoomAnswer)obj, reader);
                case 40:
                    return Read((CreateRoomRequest)obj, reader);
                case 41:
                    return Read((CreateTeamAnswer)obj, reader);
                case 42:
                    return Read((CreateTeamRequest)obj, reader);
                case 43:
                    return Read((CurrCheckInInfoAnswer)obj, reader);
                case 44:
                    return Read((CurrCheckInInfoRequest)obj, reader);
                case 45:
                    return Read((DeleteFriendAnswer)obj, reader);
                case 46:
                    return Read((DeleteFriendNotify)obj, reader);
                case 47:
                    return Read((DeleteFriendRequest)obj, reader);
                case 48:
                    return Read((EndGameNotify)obj, reader);
                case 49:
                    return Read((EndReadyFinishNotify)obj, reader);
                case 50:
                    return Read((EnterAlgorithmNotify)obj, reader);
                case 51:
                    return Read((EnterAlgorithmRequest)obj, reader);
                case 52:
                    return Read((EnterRoomAnswer)obj, reader);
                case 53:
                    return Read((EnterRoomNotify)obj, reader);
                case 54:
                    return Read((EnterRoomRequest)obj, reader);
                case 55:
                    return Read((EnterWorldAnswer)obj, reader);
                case 56:
                    return Read((ExchangeAnswer)obj, reader);
                case 57:
                    return Read((ExchangeRequest)obj, reader);
                case 58:
                    return Read((ExecGameNotify)obj, reader);
                case 59:
                    return Read((ExiledPKNotify)obj, reader);
                case 60:
                    return Read((ExitAlgorithmNotify)obj, reader);
                case 61:
                    return Read((ExitAlgorithmRequest)obj, reader);
                case 62:
                    return Read((ExitRoomAnswer)obj, reader);
                case 63:
                    return Read((ExitRoomNotify)obj, reader);
                case 64:
                    return Read((ExitRoomRequest)obj, reader);
                case 65:
                    return Read((ExitTeamAnswer)obj, reader);
                case 66:
                    return Read((ExitTeamNotify)obj, reader);
                case 67:
                    return Read((ExitTeamRequest)obj, reader);
                case 68:
                    return Read((FindFriendByNameAnswer)obj, reader);
                case 69:
                    return Read((FindFriendByNameRequest)obj, reader);
                case 70:
                    return Read((FollowFriendAnswer)obj, reader);
                case 71:
                    return Read((FollowFriendRequest)obj, reader);
                case 72:
                    return Read((FriendData)obj, reader);
                case 73:
                    return Read((FriendInfoData)obj, reader);
                case 74:
                    return Read((GameGuild)obj, reader);
                case 75:
                    return Read((GameGuildInfoAnswer)obj, reader);
                case 76:
                    return Read((GameGuildInfoRequest)obj, reader);
                case 77:
                    return Read((GameGuildInfoUpdateNotify)obj, reader);
                case 78:
                    return Read((GameGuildManagerAnswer)obj, reader);
                case 79:
                    return Read((GameGuildManagerNotify)obj, reader);
                case 80:
                    return Read((GameGuildManagerRequest)obj, reader);
                case 81:
                    return Read((GameGuildMember)obj, reader);
                case 82:
                    return Read((GameGuildMemberActivityNotify)obj, reader);
                case 83:
                    return Read((GamePlayer)obj, reader);
                case 84:
                    return Read((GetApplyFriendsAnswer)obj, reader);
                case 85:
                    return Read((GetApplyFriendsRequest)obj, reader);
                case 86:
                    return Read((GetExtraItem)obj, reader);
                case 87:
                    return Read((GetFriendDataAnswer)obj, reader);
                case 88:
                    return Read((GetFriendDataRequest)obj, reader);
                case 89:
                    return Read((GetFriendsAnswer)obj, reader);
                case 90:
                    return Read((GetFriendsRequest)obj, reader);
                case 91:
                    return Read((GetNewMsgListAnswer)obj, reader);
                case 92:
                    return Read((GetNewMsgListNotify)obj, reader);
                case 93:
                    return Read((GetNewMsgListRequest)obj, reader);
                case 94:
                    return Read((GetSynopsisPlayerInfoAnswer)obj, reader);
                case 95:
                    return Read((GetSynopsisPlayerInfoRequest)obj, reader);
                case 96:
                    return Read((GetTopAnswer)obj, reader);
                case 97:
                    return Read((GetTopGuildAnswer)obj, reader);
                case 98:
                    return Read((GetTopGuildRequest)obj, reader);
                case 99:
                    return Read((GetTopRequest)obj, reader);
                case 100:
                    return Read((GiftInfo)obj, reader);
                case 101:
                    return Read((GiftInfoAnswer)obj, reader);
                case 102:
                    return Read((GiftInfoRequest)obj, reader);
                case 103:
                    return Read((GuildRedPointNotify)obj, reader);
                case 104:
                    return Read((HandleAddFriendAnswer)obj, reader);
                case 105:
                    return Read((HandleAddFriendNotify)obj, reader);
                case 106:
                    return Read((HandleAddFriendRequest)obj, reader);
                case 107:
                    return Read((HandleInviteJoinTeamNotify)obj, reader);
                case 108:
                    return Read((HandleInviteJoinTeamRequest)obj, reader);
                case 109:
                    return Read((HorseRaceLampNotify)obj, reader);
                case 110:
                    return Read((InformFriendAnswer)obj, reader);
                case 111:
                    return Read((InformFriendRequest)obj, reader);
                case 112:
                    return Read((InitRobJobCard)obj, reader);
                case 113:
                    return Read((InitRobJobNotify)obj, reader);
                case 114:
                    return Read((IntIntME)obj, reader);
                case 115:
                    return Read((IntStrME)obj, reader);
                case 116:
                    return Read((InviteJoinTeamNotify)obj, reader);
                case 117:
                    return Read((InviteJoinTeamRequest)obj, reader);
                case 118:
                    return Read((InvitePlayerJoinGuildAnswer)obj, reader);
                case 119:
                    return Read((InvitePlayerJoinGuildNotify)obj, reader);
                case 120:
                    return Read((InvitePlayerJoinGuildRequest)obj, reader);
                case 121:
                    return Read((ItemUseInf)obj, reader);
                case 122:
                    return Read((ItemUseInfAnswer)obj, reader);
                case 123:
                    return Read((ItemUseInfRequest)obj, reader);
                case 124:
                    return Read((JobDataNotify)obj, reader);
                case 125:
                    return Read((JoinTeamAnswer)obj, reader);
                case 126:
                    return Read((JoinTeamNotify)obj, reader);
                case 127:
                    return Read((JoinTeamRequest)obj, reader);
                case 128:
                    return Read((LianliankanCard)obj, reader);
                case 129:
                    return Read((LianliankanCreateRoomRequest)obj, reader);
                case 130:
                    return Read((LianliankanEndGameNotify)obj, reader);
                case 131:
                    return Read((LianliankanPlayerExecRequest)obj, reader);
                case 132:
                    return Read((LianliankanPlayerInfo)obj, reader);
                case 133:
                    return Read((LianliankanProcessNotify)obj, reader);
                case 134:
                    return Read((LianliankanRoomInfo)obj, reader);
                case 135:
                    return Read((LianliankanRoomInfoNotify)obj, reader);
                case 136:
                    return Read((LianliankanqiPlayerExec)obj, reader);
                case 137:
                    return Read((LikeRelationShipAnswer)obj, reader);
                case 138:
                    return Read((LikeRelationShipRequest)obj, reader);
                case 139:
                    return Read((ListRecommendGameGuildAnswer)obj, reader);
                case 140:
                    return Read((ListRecommendGameGuildRequest)obj, reader);
                case 141:
                    return Read((LocalInfo)obj, reader);
                case 142:
                    return Read((LocalPlayerInfo)obj, reader);
                case 143:
                    return Read((LoginAnswer)obj, reader);
                case 144:
                    return Read((LoginRequest)obj, reader);
                case 145:
                    return Read((LotteryConfigItem)obj, reader);
                case 146:
                    return Read((LotteryDrawAnswer)obj, reader);
                case 147:
                    return Read((LotteryDrawRequest)obj, reader);
                case 148:
                    return Read((LotteryUIAnswer)obj, reader);
                case 149:
                    return Read((LotteryUIRequest)obj, reader);
                case 150:
                    return Read((ModifyAttribAnswer)obj, reader);
                case 151:
                    return Read((MsgBody)obj, reader);
                case 152:
                    return Read((NearLocalAnswer)obj, reader);
                case 153:
                    return Read((NearLocalRequest)obj, reader);
                case 154:
                    return Read((OnceSharedRequest)obj, reader);
                case 155:
                    return Read((PackageAnswer)obj, reader);
                case 156:
                    return Read((PackageChangeNotify)obj, reader);
                case 157:
                    return Read((PackageItemChangeData)obj, reader);
                case 158:
                    return Read((PackageRequest)obj, reader);
                case 159:
                    return Read((PayNotify)obj, reader);
                case 160:
                    return Read((PayTimesAnswer)obj, reader);
                case 161:
                    return Read((PayTimesAnswerItem)obj, reader);
                case 162:
                    return Read((PayTimesRequest)obj, reader);
                case 163:
                    return Read((PlayerEndSpeakNotify)obj, reader);
                case 164:
                    return Read((PlayerEndSpeakRequest)obj, reader);
                case 165:
                    return Read((PlayerExecAnswer)obj, reader);
                case 166:
                    return Read((PlayerExecNotify)obj, reader);
                case 167:
                    return Read((PlayerExecRequest)obj, reader);
                case 168:
                    return Read((PlayerOnlineChangeNotify)obj, reader);
                case 169:
                    return Read((PlayerSendMessageAnswer)obj, reader);
                case 170:
                    return Read((PlayerSendMessageNotify)obj, reader);
                case 171:
                    return Read((PlayerTaskAnswer)obj, reader);
                case 172:
                    return Read((PlayerTaskChangeNotify)obj, reader);
                case 173:
                    return Read((PlayerTaskItemData)obj, reader);
                case 174:
                    return Read((PlayerTaskRequest)obj, reader);
                case 175:
                    return Read((PlayerTaskRewardAnswer)obj, reader);
                case 176:
                    return Read((PlayerTaskRewardItem)obj, reader);
                case 177:
                    return Read((PlayerTaskRewardRequest)obj, reader);
                case 178:
                    return Read((ProcessData)obj, reader);
                case 179:
                    return Read((QuickJoinGameRequest)obj, reader);
                case 180:
                    return Read((QuitTmpMsgNotify)obj, reader);
                case 181:
                    return Read((QuitTmpMsgRequest)obj, reader);
                case 182:
                    return Read((RankItem)obj, reader);
                case 183:
                    return Read((ReadyFinishNotify)obj, reader);
                case 184:
                    return Read((ReceiveGameGuildJoinApplyNotify)obj, reader);
                case 185:
                    return Read((RegisterAnswer)obj, reader);
                case 186:
                    return Read((RegisterRequest)obj, reader);
                case 187:
                    return Read((RemotePlayerInfo)obj, reader);
                case 188:
                    return Read((RobJobNotify)obj, reader);
                case 189:
                    return Read((RoomGameInfo)obj, reader);
                case 190:
                    return Read((RoomInfo)obj, reader);
                case 191:
                    return Read((RoomMasterKillPlayerAnswer)obj, reader);
                case 192:
                    return Read((RoomMasterKillPlayerRequest)obj, reader);
                case 193:
                    return Read((RoomPlayerInfo)obj, reader);
                case 194:
                    return Read((RoomPwdSettingNotify)obj, reader);
                case 195:
                    return Read((RoomPwdSettingRequest)obj, reader);
                case 196:
                    return Read((SendGiftAnswer)obj, reader);
                case 197:
                    return Read((SendGiftLogAnswer)obj, reader);
                case 198:
                    return Read((SendGiftLogData)obj, reader);
                case 199:
                    return Read((SendGiftLogRequest)obj, reader);
                case 200:
                    return Read((SendGiftNotify)obj, reader);
                case 201:
                    return Read((SendGiftRequest)obj, reader);
                case 202:
                    return Read((SendLikeNotify)obj, reader);
                case 203:
                    return Read((SendLikeRequest)obj, reader);
                case 204:
                    return Read((SendMsgAnswer)obj, reader);
                case 205:
                    return Read((SendMsgRequest)obj, reader);
                case 206:
                    return Read((SendUnLikeNotify)obj, reader);
                case 207:
                    return Read((SendUnLikeRequest)obj, reader);
                case 208:
                    return Read((ServerInfo)obj, reader);
                case 209:
                    return Read((ServerListAnswer)obj, reader);
                case 210:
                    return Read((ServerNominateAnswer)obj, reader);
                case 211:
                    return Read((ShareInviteCodeAnswer)obj, reader);
                case 212:
                    return Read((ShareInviteCodeRequest)obj, reader);
                case 213:
                    return Read((SheriffJudgeSayOrderNotify)obj, reader);
                case 214:
                    return Read((SkillTriggerData)obj, reader);
                case 215:
                    return Read((StandNotify)obj, reader);
                case 216:
                    return Read((StartGameCdNotify)obj, reader);
                case 217:
                    return Read((StrBoolME)obj, reader);
                case 218:
                    return Read((StrIntME)obj, reader);
                case 219:
                    return Read((StrStrME)obj, reader);
                case 220:
                    return Read((SynopsisPlayerInfo)obj, reader);
                case 221:
                    return Read((SystemTimeNotify)obj, reader);
                case 222:
                    return Read((SystemTimeRequest)obj, reader);
                case 223:
                    return Read((UpdateRoleAnswer)obj, reader);
                case 224:
                    return Read((UpdateRoleRequest)obj, reader);
                case 225:
                    return Read((UploadLocalInfoRequest)obj, reader);
                case 226:
                    return Read((UsePackageItemAnswer)obj, reader);
                case 227:
                    return Read((UsePackageItemRequest)obj, reader);
                case 228:
                    return Read((UserGameData)obj, reader);
                case 229:
                    return Read((VoteNotify)obj, reader);
                case 230:
                    return Read((VsApplyYueNotify)obj, reader);
                case 231:
                    return Read((VsApplyYueRequest)obj, reader);
                case 232:
                    return Read((VsBeginNotify)obj, reader);
                case 233:
                    return Read((VsBeiYueNotify)obj, reader);
                case 234:
                    return Read((VsBeiYueOffLineNotify)obj, reader);
                case 235:
                    return Read((VsEndGameNotify)obj, reader);
                case 236:
                    return Read((VsFindPlayerNotify)obj, reader);
                case 237:
                    return Read((VsFindPlayerRequest)obj, reader);
                case 238:
                    return Read((VsGameCard)obj, reader);
                case 239:
                    return Read((VsGameLogAnswer)obj, reader);
                case 240:
                    return Read((VsGameLogData)obj, reader);
                case 241:
                    return Read((VsGameLogRequest)obj, reader);
                case 242:
                    return Read((VsGamePlayerCountData)obj, reader);
                case 243:
                    return Read((VsGamePlayerCountDataNotify)obj, reader);
                case 244:
                    return Read((VsGamePlayerExec)obj, reader);
                case 245:
                    return Read((VsGamePlayerExecNotify)obj, reader);
                case 246:
                    return Read((VsGamePlayerExecRequest)obj, reader);
                case 247:
                    return Read((VsGamePlayerInfo)obj, reader);
                case 248:
                    return Read((VsGameProcessData)obj, reader);
                case 249:
                    return Read((VsGameProcessDataNotify)obj, reader);
                case 250:
                    return Read((VsGameRoomInfo)obj, reader);
                case 251:
                    return Read((VsGameRoomInfoNotify)obj, reader);
                case 252:
                    return Read((VsPlayerPreparedRequest)obj, reader);
                case 253:
                    return Read((VsQuitNotify)obj, reader);
                case 254:
                    return Read((VsQuitRequest)obj, reader);
                case 255:
                    return Read((VsRandomGameAnswer)obj, reader);
                case 256:
                    return Read((VsRandomGameRequest)obj, reader);
                case 257:
                    return Read((VsYueAnswer)obj, reader);
                case 258:
                    return Read((VsYueRequest)obj, reader);
                case 259:
                    return Read((WelcomeNotify)obj, reader);
                case 260:
                    return Read((WorldLoginAnswer)obj, reader);
                case 261:
                    return Read((WorldLoginRequest)obj, reader);
                case 262:
                    return Read((WorldLogoutAnswer)obj, reader);
                case 263:
                    return Read((WorldLogoutRequest)obj, reader);
                case 264:
                    return Read((WuziqiCard)obj, reader);
                case 265:
                    return Read((WuziqiEndGameNotify)obj, reader);
                case 266:
                    return Read((WuziqiPlayerExecNotify)obj, reader);
                case 267:
                    return Read((WuziqiPlayerExecRequest)obj, reader);
                case 268:
                    return Read((WuziqiPlayerInfo)obj, reader);
                case 269:
                    return Read((WuziqiProcessData)obj, reader);
                case 270:
                    return Read((WuziqiProcessDataNotify)obj, reader);
                case 271:
                    return Read((WuziqiRoomInfo)obj, reader);
                case 272:
                    return Read((WuziqiRoomInfoNotify)obj, reader);
                case 273:
                    return Read((WuziqiqiPlayerExec)obj, reader);
                case 274:
                    return Read((changeHeadUrlAnswer)obj, reader);
                case 275:
                    return Read((changeHeadUrlRequest)obj, reader);
                // These keys mirror the same cases in Serialize; a number present there but
                // missing here would make a written message read back as null.
                case 276:
                    return Read((PlayerSendMessageRequest)obj, reader);
                case 277:
                    return Read((PlayerSpeakNotify)obj, reader);
                case 278:
                    return Read((PlayerStartSpeakRequest)obj, reader);
                case 279:
                    return Read((PlayerSynopsisListAnswer)obj, reader);
                case 280:
                    return Read((PlayerSynopsisListRequest)obj, reader);
            }
            // Reached only for a key with no case, that is anything outside 0 to 280; the caller
            // receives null instead of an exception.
            return null;
        }
        
        /// <summary>
        /// Encodes a CreateOrUpdateGuildAnswer, whose only declared field is guildId. The value is
        /// written unconditionally, so 0 is sent as well; guildId 5 comes out as the two bytes 08
        /// 05, followed by any unknown fields kept from an earlier read.
        /// </summary>
        private static void Write(CreateOrUpdateGuildAnswer obj, ProtoBuf.ProtoWriter writer) {
            // Refuses any subclass: only the fields declared here are written, so a derived
            // instance would otherwise lose its extra members silently. ThrowUnexpectedSubtype is
            // given both the expected and the actual type for its message.
            if (obj.GetType() != typeof(CreateOrUpdateGuildAnswer)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CreateOrUpdateGuildAnswer), obj.GetType());
            }
            int guildId = obj.guildId;
            // A header packs the field number and wire type as (field << 3) | wireType; field 1
            // with Variant, whose wire type is 0, gives the single byte 0x08.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // A plain varint, not zigzag. Small non-negative values take one byte, but a negative
            // int is sign-extended to 64 bits and takes ten: -1 becomes FF FF FF FF FF FF FF FF FF
            // 01.
            ProtoBuf.ProtoWriter.WriteInt32(guildId, writer);
            // Replays, after all known fields, whatever a previous Read stored for field numbers
            // this type does not declare, so a message passed through this code keeps data a newer
            // sender added.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes into obj when one is given, otherwise into a new instance, and returns it; the
        /// result is never null. If field 1 appears twice, the later value overwrites the earlier
        /// one, as protobuf requires for scalar fields.
        /// </summary>
        private static CreateOrUpdateGuildAnswer Read(CreateOrUpdateGuildAnswer obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            // ReadFieldHeader returns 0 when the message, or the enclosing sub-item, has no more
            // fields, which ends the loop; every positive value is a field number to dispatch.
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        // The instance is created at the first field rather than up front, so a
                        // caller-supplied obj is used as it is. NoteObject registers a newly
                        // created instance with the reader before any value is stored in it.
                        if ((obj == null)) {
                            CreateOrUpdateGuildAnswer created = new CreateOrUpdateGuildAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int guildId = reader.ReadInt32();
                        obj.guildId = guildId;
                        break;
                    default:
                        if ((obj == null)) {
                            CreateOrUpdateGuildAnswer created = new CreateOrUpdateGuildAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // A field number this type does not know is neither an error nor
                        // discarded: its raw bytes go into the object's extension store for Write
                        // to replay.
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // Covers a message with no fields at all, which would otherwise leave obj null; the
            // returned instance then has guildId at its initial value.
            if ((obj == null)) {
                CreateOrUpdateGuildAnswer created = new CreateOrUpdateGuildAnswer();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Encodes the six guild fields in number order. guildId and joinRequireLv are always
        /// written, the three strings only when they are not null, and memberSizeUp only when it is
        /// not 0. Example: guildId 3, name "ab", introduce and img null, joinRequireLv 10 and
        /// memberSizeUp 0 give 08 03 12 02 61 62 28 0A, with nothing for fields 3, 4 and 6.
        /// </summary>
        private static void Write(CreateOrUpdateGuildRequest obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(CreateOrUpdateGuildRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CreateOrUpdateGuildRequest), obj.GetType());
            }
            int guildId = obj.guildId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(guildId, writer);
            string name = obj.name;
            // A null string leaves the field out; an empty string is still sent, as the header 12
            // followed by a zero length byte.
            if ((name != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(name, writer);
            }
            string introduce = obj.introduce;
            // introduce follows the same null rule under field 3, whose header is 0x1A.
            if ((introduce != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(introduce, writer);
            }
            string img = obj.img;
            // img uses field 4, header 0x22; like the other strings here, it is skipped only when
            // null.
            if ((img != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(img, writer);
            }
            int joinRequireLv = obj.joinRequireLv;
            // joinRequireLv has no condition, so 0 still costs two bytes, 28 00.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(joinRequireLv, writer);
            int memberSizeUp = obj.memberSizeUp;
            // memberSizeUp is the only number here with a default: 0 is not sent, so a reader
            // keeps whatever its target already held, which for a new instance is the initial
            // value.
            if ((memberSizeUp != 0)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(memberSizeUp, writer);
            }
            // Unknown fields are appended after field 6, so replayed data always follows the known
            // fields in the output.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Handles each of the six field numbers on its own, so fields may arrive in any order and
        /// a repeated field overwrites its earlier value; any other field number goes to the
        /// extension store.
        /// </summary>
        private static CreateOrUpdateGuildRequest Read(CreateOrUpdateGuildRequest obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            CreateOrUpdateGuildRequest created = new CreateOrUpdateGuildRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int guildId = reader.ReadInt32();
                        obj.guildId = guildId;
                        break;
                    case 2:
                        if ((obj == null)) {
                            CreateOrUpdateGuildRequest created = new CreateOrUpdateGuildRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // ReadString decodes the length-delimited UTF-8 bytes. The null check only
                        // guards the assignment, so a field that is present always replaces the
                        // current name, even with an empty string.
                        string name = reader.ReadString();
                        if ((name != null)) {
                            obj.name = name;
                        }
                        break;
                    case 3:
                        if ((obj == null)) {
                            CreateOrUpdateGuildRequest created = new CreateOrUpdateGuildRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string introduce = reader.ReadString();
                        if ((introduce != null)) {
                            obj.introduce = introduce;
                        }
                        break;
                    case 4:
                        if ((obj == null)) {
                            CreateOrUpdateGuildRequest created = new CreateOrUpdateGuildRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string img = reader.ReadString();
                        if ((img != null)) {
                            obj.img = img;
                        }
                        break;
                    case 5:
                        if ((obj == null)) {
                            CreateOrUpdateGuildRequest created = new CreateOrUpdateGuildRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Uses the same signed varint decoding as guildId; the ten-byte form of a
                        // negative value decodes back to that negative int.
                        int joinRequireLv = reader.ReadInt32();
                        obj.joinRequireLv = joinRequireLv;
                        break;
                    case 6:
                        if ((obj == null)) {
                            CreateOrUpdateGuildRequest created = new CreateOrUpdateGuildRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Accepted even though Write leaves out a 0, so a sender that does encode
                        // an explicit 0 still decodes to 0.
                        int memberSizeUp = reader.ReadInt32();
                        obj.memberSizeUp = memberSizeUp;
                        break;
                    default:
                        if ((obj == null)) {
                            CreateOrUpdateGuildRequest created = new CreateOrUpdateGuildRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // For an empty CreateOrUpdateGuildRequest message this returns an instance with all
            // six members at their initial values.
            if ((obj == null)) {
                CreateOrUpdateGuildRequest created = new CreateOrUpdateGuildRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes uid under field 1 whatever its value, then any kept unknown fields; uid 300 needs
        /// two varint bytes and comes out as 08 AC 02.
        /// </summary>
        private static void Write(CreateRoleAnswer obj, ProtoBuf.ProtoWriter writer) {
            // Same exact-type rule as the other writers: a subclass of CreateRoleAnswer is
            // rejected at the start.
            if (obj.GetType() != typeof(CreateRoleAnswer)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CreateRoleAnswer), obj.GetType());
            }
            int uid = obj.uid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(uid, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Has one known field. A message that holds only unknown fields still yields an instance
        /// whose uid is untouched and whose extension store carries those fields.
        /// </summary>
        private static CreateRoleAnswer Read(CreateRoleAnswer obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            CreateRoleAnswer created = new CreateRoleAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int uid = reader.ReadInt32();
                        obj.uid = uid;
                        break;
                    default:
                        if ((obj == null)) {
                            CreateRoleAnswer created = new CreateRoleAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                CreateRoleAnswer created = new CreateRoleAnswer();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes name under field 1 only when it is not null, then sex and age, which are always
        /// present. Example: name "a", sex 1 and age 20 encode as 0A 01 61 10 01 18 14.
        /// </summary>
        private static void Write(CreateRoleRequest obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(CreateRoleRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CreateRoleRequest), obj.GetType());
            }
            string name = obj.name;
            // A string in field 1 uses wire type 2, so its header is 0x0A rather than the 0x08 an
            // int in field 1 would get.
            if ((name != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(name, writer);
            }
            int sex = obj.sex;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(sex, writer);
            // age is sent even when 0, so a reader always overwrites its target's age for a
            // message that came from this writer.
            int age = obj.age;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(age, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Each case creates the instance if needed before storing, so whichever field arrives
        /// first causes creation, and the wire order of the three fields does not matter.
        /// </summary>
        private static CreateRoleRequest Read(CreateRoleRequest obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            CreateRoleRequest created = new CreateRoleRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Only a non-null result is stored; a name that is present but empty
                        // replaces an existing name with the empty string.
                        string name = reader.ReadString();
                        if ((name != null)) {
                            obj.name = name;
                        }
                        break;
                    case 2:
                        if ((obj == null)) {
                            CreateRoleRequest created = new CreateRoleRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int sex = reader.ReadInt32();
                        obj.sex = sex;
                        break;
                    case 3:
                        if ((obj == null)) {
                            CreateRoleRequest created = new CreateRoleRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int age = reader.ReadInt32();
                        obj.age = age;
                        break;
                    default:
                        if ((obj == null)) {
                            CreateRoleRequest created = new CreateRoleRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                CreateRoleRequest created = new CreateRoleRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes roomId, then createTeamType under field 2 through an explicit mapping. The enum
        /// is never cast to int: each known member has a fixed wire number, so the bytes do not
        /// depend on the numeric values behind the C# enum.
        /// </summary>
        private static void Write(CreateRoomAnswer obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(CreateRoomAnswer)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CreateRoomAnswer), obj.GetType());
            }
            int roomId = obj.roomId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(roomId, writer);
            CreateTeamType createTeamType = obj.createTeamType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            // Wire numbers: NORMAL_SIX is 1, NORMAL_NINE is 2 and ARENA_TWELVE is 3. Any other
            // value, for instance an int cast to CreateTeamType, goes to ThrowEnumException after
            // the field-2 header has already been written. Example: roomId 7 with NORMAL_NINE
            // gives 08 07 10 02.
            switch (createTeamType) {
                case CreateTeamType.NORMAL_SIX:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case CreateTeamType.NORMAL_NINE:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case CreateTeamType.ARENA_TWELVE:
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, createTeamType);
                    break;
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads roomId and createTeamType back; field 2 goes through the inverse of the mapping in
        /// Write.
        /// </summary>
        private static CreateRoomAnswer Read(CreateRoomAnswer obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            CreateRoomAnswer created = new CreateRoomAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int roomId = reader.ReadInt32();
                        obj.roomId = roomId;
                        break;
                    case 2:
                        if ((obj == null)) {
                            CreateRoomAnswer created = new CreateRoomAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // This is the raw wire number before translation: 3 becomes ARENA_TWELVE,
                        // while 0 or 4 is handed to ThrowEnumException together with the enum
                        // type.
                        int createTeamTypeRaw = reader.ReadInt32();
                        // Initialised only to satisfy definite assignment; each matching branch
                        // overwrites it before use.
                        CreateTeamType createTeamType = default(CreateTeamType);
                        switch (createTeamTypeRaw) {
                            case 1:
                                createTeamType = CreateTeamType.NORMAL_SIX;
                                break;
                            case 2:
                                createTeamType = CreateTeamType.NORMAL_NINE;
                                break;
                            case 3:
                                createTeamType = CreateTeamType.ARENA_TWELVE;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(CreateTeamType), createTeamTypeRaw);
                                break;
                        }
                        obj.createTeamType = createTeamType;
                        break;
                    default:
                        if ((obj == null)) {
                            CreateRoomAnswer created = new CreateRoomAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                CreateRoomAnswer created = new CreateRoomAnswer();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Here the enum comes first, as field 1, and pwd follows as field 2, written even when 0.
        /// Example: NORMAL_NINE with pwd 0 gives 08 02 10 00.
        /// </summary>
        private static void Write(CreateRoomRequest obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(CreateRoomRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CreateRoomRequest), obj.GetType());
            }
            CreateTeamType createTeamType = obj.createTeamType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // This 1/2/3 mapping is repeated in every writer and reader that handles
            // CreateTeamType. A member added to the enum but missing from any of these copies
            // reaches ThrowEnumException in that copy.
            switch (createTeamType) {
                case CreateTeamType.NORMAL_SIX:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case CreateTeamType.NORMAL_NINE:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case CreateTeamType.ARENA_TWELVE:
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, createTeamType);
                    break;
            }
            int pwd = obj.pwd;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(pwd, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reverses Write: field 1 goes through the enum mapping and field 2 is read as a plain
        /// int.
        /// </summary>
        private static CreateRoomRequest Read(CreateRoomRequest obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            CreateRoomRequest created = new CreateRoomRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // A value other than 1, 2 or 3 is rejected instead of being stored as an
                        // undefined enum value.
                        int createTeamTypeRaw = reader.ReadInt32();
                        CreateTeamType createTeamType = default(CreateTeamType);
                        switch (createTeamTypeRaw) {
                            case 1:
                                createTeamType = CreateTeamType.NORMAL_SIX;
                                break;
                            case 2:
                                createTeamType = CreateTeamType.NORMAL_NINE;
                                break;
                            case 3:
                                createTeamType = CreateTeamType.ARENA_TWELVE;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(CreateTeamType), createTeamTypeRaw);
                                break;
                        }
                        obj.createTeamType = createTeamType;
                        break;
                    case 2:
                        if ((obj == null)) {
                            CreateRoomRequest created = new CreateRoomRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Any int is accepted for pwd; no range check is applied here.
                        int pwd = reader.ReadInt32();
                        obj.pwd = pwd;
                        break;
                    default:
                        if ((obj == null)) {
                            CreateRoomRequest created = new CreateRoomRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                CreateRoomRequest created = new CreateRoomRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes teamId, then teamType, which uses the same enum mapping as the room messages;
        /// teamId 8 with ARENA_TWELVE encodes as 08 08 10 03.
        /// </summary>
        private static void Write(CreateTeamAnswer obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(CreateTeamAnswer)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CreateTeamAnswer), obj.GetType());
            }
            int teamId = obj.teamId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(teamId, writer);
            CreateTeamType teamType = obj.teamType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            switch (teamType) {
                case CreateTeamType.NORMAL_SIX:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case CreateTeamType.NORMAL_NINE:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case CreateTeamType.ARENA_TWELVE:
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, teamType);
                    break;
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Same loop shape as the room answer; field 2 goes through the enum mapping, and an
        /// unmapped value is passed to ThrowEnumException.
        /// </summary>
        private static CreateTeamAnswer Read(CreateTeamAnswer obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            CreateTeamAnswer created = new CreateTeamAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int teamId = reader.ReadInt32();
                        obj.teamId = teamId;
                        break;
                    case 2:
                        if ((obj == null)) {
                            CreateTeamAnswer created = new CreateTeamAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Example: a raw 1 sets teamType to NORMAL_SIX.
                        int teamTypeRaw = reader.ReadInt32();
                        CreateTeamType teamType = default(CreateTeamType);
                        switch (teamTypeRaw) {
                            case 1:
                                teamType = CreateTeamType.NORMAL_SIX;
                                break;
                            case 2:
                                teamType = CreateTeamType.NORMAL_NINE;
                                break;
                            case 3:
                                teamType = CreateTeamType.ARENA_TWELVE;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(CreateTeamType), teamTypeRaw);
                                break;
                        }
                        obj.teamType = teamType;
                        break;
                    default:
                        if ((obj == null)) {
                            CreateTeamAnswer created = new CreateTeamAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                CreateTeamAnswer created = new CreateTeamAnswer();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes teamType under field 1 and the bool pwd under field 2, both always present.
        /// WriteBoolean emits a one-byte varint, 1 for true and 0 for false, so NORMAL_SIX with pwd
        /// true is 08 01 10 01.
        /// </summary>
        private static void Write(CreateTeamRequest obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(CreateTeamRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CreateTeamRequest), obj.GetType());
            }
            CreateTeamType teamType = obj.teamType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            switch (teamType) {
                case CreateTeamType.NORMAL_SIX:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case CreateTeamType.NORMAL_NINE:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case CreateTeamType.ARENA_TWELVE:
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, teamType);
                    break;
            }
            // In this message pwd is a bool, while CreateRoomRequest and EnterRoomRequest carry
            // pwd as an int.
            bool pwd = obj.pwd;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(pwd, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads the enum from field 1 and the bool from field 2; each is overwritten every time
        /// its field appears.
        /// </summary>
        private static CreateTeamRequest Read(CreateTeamRequest obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            CreateTeamRequest created = new CreateTeamRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int teamTypeRaw = reader.ReadInt32();
                        CreateTeamType teamType = default(CreateTeamType);
                        switch (teamTypeRaw) {
                            case 1:
                                teamType = CreateTeamType.NORMAL_SIX;
                                break;
                            case 2:
                                teamType = CreateTeamType.NORMAL_NINE;
                                break;
                            case 3:
                                teamType = CreateTeamType.ARENA_TWELVE;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(CreateTeamType), teamTypeRaw);
                                break;
                        }
                        obj.teamType = teamType;
                        break;
                    case 2:
                        if ((obj == null)) {
                            CreateTeamRequest created = new CreateTeamRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        bool pwd = reader.ReadBoolean();
                        obj.pwd = pwd;
                        break;
                    default:
                        if ((obj == null)) {
                            CreateTeamRequest created = new CreateTeamRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                CreateTeamRequest created = new CreateTeamRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes the checkConfig list first, one sub-message per item under field 1, then day and
        /// gotReward, which are always sent. A null or empty list adds no bytes.
        /// </summary>
        private static void Write(CurrCheckInInfoAnswer obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(CurrCheckInInfoAnswer)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CurrCheckInInfoAnswer), obj.GetType());
            }
            List<CheckConfig> checkConfig = obj.checkConfig;
            if ((checkConfig != null)) {
                // Repeated message fields are never packed: each element gets its own header 0x0A,
                // so three configs produce three headers, each followed by a length and a body.
                foreach (CheckConfig item in checkConfig) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    // StartSubItem opens a length-prefixed block, the recursive Write fills its
                    // body, and EndSubItem completes the prefix for the bytes written in between.
                    // The two calls must pair up, in this order, for every item.
                    ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(writeToken, writer);
                }
            }
            int day = obj.day;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(day, writer);
            // gotReward is sent even when false, as 18 00.
            bool gotReward = obj.gotReward;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(gotReward, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads list items from field 1, and overwrites day and gotReward each time their fields
        /// appear.
        /// </summary>
        private static CurrCheckInInfoAnswer Read(CurrCheckInInfoAnswer obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            CurrCheckInInfoAnswer created = new CurrCheckInInfoAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Items are added to the list the object already holds, so reading into an
                        // existing instance appends to its configs rather than replacing them.
                        List<CheckConfig> checkConfig = obj.checkConfig;
                        if ((checkConfig == null)) {
                            checkConfig = new List<CheckConfig>();
                        }
                        // Remembers the field number so the loop below can keep taking items as
                        // long as the next header repeats it.
                        int checkConfigFieldNumber = reader.FieldNumber;
                        // TryReadFieldHeader in the loop condition consumes the next header only
                        // when it is field 1 again. Otherwise it leaves the header for the outer
                        // loop, which may still return to case 1 later and add more items.
                        do {
                            ProtoBuf.SubItemToken readToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each item is read with a null target, so a fresh CheckConfig is
                            // built per element and items never merge into one another.
                            CheckConfig item = Read(((CheckConfig)(null)), reader);
                            ProtoBuf.ProtoReader.EndSubItem(readToken, reader);
                            checkConfig.Add(item);
                        }
                        while (reader.TryReadFieldHeader(checkConfigFieldNumber));
                        break;
                    case 2:
                        if ((obj == null)) {
                            CurrCheckInInfoAnswer created = new CurrCheckInInfoAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int day = reader.ReadInt32();
                        obj.day = day;
                        break;
                    case 3:
                        if ((obj == null)) {
                            CurrCheckInInfoAnswer created = new CurrCheckInInfoAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        bool gotReward = reader.ReadBoolean();
                        obj.gotReward = gotReward;
                        break;
                    default:
                        if ((obj == null)) {
                            CurrCheckInInfoAnswer created = new CurrCheckInInfoAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // A message with no fields yields an instance whose checkConfig, day and gotReward are
            // left at their initial values.
            if ((obj == null)) {
                CurrCheckInInfoAnswer created = new CurrCheckInInfoAnswer();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Declares no fields, so the output consists only of the unknown fields a previous Read
        /// stored, if there are any.
        /// </summary>
        private static void Write(CurrCheckInInfoRequest obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(CurrCheckInInfoRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CurrCheckInInfoRequest), obj.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Every field is unknown to this type and takes the default branch; an instance is
        /// returned even for an empty message.
        /// </summary>
        private static CurrCheckInInfoRequest Read(CurrCheckInInfoRequest obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    default:
                        if ((obj == null)) {
                            CurrCheckInInfoRequest created = new CurrCheckInInfoRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                CurrCheckInInfoRequest created = new CurrCheckInInfoRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes uid, then state, both always present; uid 12 with state 0 gives 08 0C 10 00.
        /// </summary>
        private static void Write(DeleteFriendAnswer obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(DeleteFriendAnswer)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DeleteFriendAnswer), obj.GetType());
            }
            int uid = obj.uid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(uid, writer);
            int state = obj.state;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(state, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Has two known fields, each overwritten on every occurrence; an absent field leaves the
        /// target's value unchanged.
        /// </summary>
        private static DeleteFriendAnswer Read(DeleteFriendAnswer obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            DeleteFriendAnswer created = new DeleteFriendAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int uid = reader.ReadInt32();
                        obj.uid = uid;
                        break;
                    case 2:
                        if ((obj == null)) {
                            DeleteFriendAnswer created = new DeleteFriendAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int state = reader.ReadInt32();
                        obj.state = state;
                        break;
                    default:
                        if ((obj == null)) {
                            DeleteFriendAnswer created = new DeleteFriendAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                DeleteFriendAnswer created = new DeleteFriendAnswer();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Only uid under field 1, written even when it is 0.
        /// </summary>
        private static void Write(DeleteFriendNotify obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(DeleteFriendNotify)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DeleteFriendNotify), obj.GetType());
            }
            int uid = obj.uid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(uid, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Fills uid from field 1; the bytes 08 0C give an instance with uid 12.
        /// </summary>
        private static DeleteFriendNotify Read(DeleteFriendNotify obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            DeleteFriendNotify created = new DeleteFriendNotify();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int uid = reader.ReadInt32();
                        obj.uid = uid;
                        break;
                    default:
                        if ((obj == null)) {
                            DeleteFriendNotify created = new DeleteFriendNotify();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                DeleteFriendNotify created = new DeleteFriendNotify();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Same wire shape as DeleteFriendNotify: uid under field 1. The encoding carries no type
        /// name, so the same bytes decode as either class; the key the caller passes decides which
        /// one is built.
        /// </summary>
        private static void Write(DeleteFriendRequest obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(DeleteFriendRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(DeleteFriendRequest), obj.GetType());
            }
            int uid = obj.uid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(uid, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        private static DeleteFriendRequest Read(DeleteFriendRequest obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            DeleteFriendRequest created = new DeleteFriendRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int uid = reader.ReadInt32();
                        obj.uid = uid;
                        break;
                    default:
                        if ((obj == null)) {
                            DeleteFriendRequest created = new DeleteFriendRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                DeleteFriendRequest created = new DeleteFriendRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes win always, then each GamePlayer as a sub-message under field 2, then winPlayers
        /// as one varint per element under field 3. Example: win 1, no players and winPlayers [7,
        /// 9] give 08 01 18 07 18 09.
        /// </summary>
        private static void Write(EndGameNotify obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(EndGameNotify)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(EndGameNotify), obj.GetType());
            }
            int win = obj.win;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(win, writer);
            List<GamePlayer> players = obj.players;
            if ((players != null)) {
                // Each player is framed by its own header 0x12 and length prefix, and the Write
                // overload for GamePlayer fills the body.
                foreach (GamePlayer item in players) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(writeToken, writer);
                }
            }
            List<int> winPlayers = obj.winPlayers;
            if ((winPlayers != null)) {
                // Written unpacked, one header per value; the reader below accepts both this form
                // and the packed one.
                foreach (int item in winPlayers) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(item, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads win, appends to players and winPlayers, and accepts winPlayers in either protobuf
        /// encoding for repeated ints.
        /// </summary>
        private static EndGameNotify Read(EndGameNotify obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            EndGameNotify created = new EndGameNotify();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int win = reader.ReadInt32();
                        obj.win = win;
                        break;
                    case 2:
                        if ((obj == null)) {
                            EndGameNotify created = new EndGameNotify();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        List<GamePlayer> players = obj.players;
                        if ((players == null)) {
                            players = new List<GamePlayer>();
                        }
                        int playersFieldNumber = reader.FieldNumber;
                        do {
                            ProtoBuf.SubItemToken readToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Items are read with a null target, so every player becomes a new
                            // GamePlayer instance.
                            GamePlayer item = Read(((GamePlayer)(null)), reader);
                            ProtoBuf.ProtoReader.EndSubItem(readToken, reader);
                            players.Add(item);
                        }
                        while (reader.TryReadFieldHeader(playersFieldNumber));
                        break;
                    case 3:
                        if ((obj == null)) {
                            EndGameNotify created = new EndGameNotify();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        List<int> winPlayers = obj.winPlayers;
                        if ((winPlayers == null)) {
                            winPlayers = new List<int>();
                        }
                        // Wire type String on a repeated int field means packed encoding: one
                        // header, a byte length, then the varints back to back. For [7, 9] that is
                        // 1A 02 07 09, which yields the same two entries as the unpacked 18 07 18
                        // 09.
                        if ((reader.WireType == ProtoBuf.WireType.String)) {
                            ProtoBuf.SubItemToken winPlayersToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // HasSubValue stays true until the packed block's length is used up,
                            // so the number of values comes from the byte count rather than from a
                            // stored count.
                            for (; ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader); ) {
                                winPlayers.Add(reader.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(winPlayersToken, reader);
                        }
                        else {
                            // Unpacked form: keep reading values while the next header is field 3
                            // again.
                            int winPlayersFieldNumber = reader.FieldNumber;
                            do {
                                winPlayers.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(winPlayersFieldNumber));
                        }
                        break;
                    default:
                        if ((obj == null)) {
                            EndGameNotify created = new EndGameNotify();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                EndGameNotify created = new EndGameNotify();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Declares no fields; only the unknown fields kept from an earlier read are written.
        /// </summary>
        private static void Write(EndReadyFinishNotify obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(EndReadyFinishNotify)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(EndReadyFinishNotify), obj.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Every field goes to the extension store; an empty input still returns an instance.
        /// </summary>
        private static EndReadyFinishNotify Read(EndReadyFinishNotify obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    default:
                        if ((obj == null)) {
                            EndReadyFinishNotify created = new EndReadyFinishNotify();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                EndReadyFinishNotify created = new EndReadyFinishNotify();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// isShowExit is an int, not a bool, and is always written, so 0 goes out as 08 00 and 1 as
        /// 08 01.
        /// </summary>
        private static void Write(EnterAlgorithmNotify obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(EnterAlgorithmNotify)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(EnterAlgorithmNotify), obj.GetType());
            }
            int isShowExit = obj.isShowExit;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(isShowExit, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Overwrites isShowExit each time field 1 appears; no range check is applied to the value.
        /// </summary>
        private static EnterAlgorithmNotify Read(EnterAlgorithmNotify obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            EnterAlgorithmNotify created = new EnterAlgorithmNotify();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int isShowExit = reader.ReadInt32();
                        obj.isShowExit = isShowExit;
                        break;
                    default:
                        if ((obj == null)) {
                            EnterAlgorithmNotify created = new EnterAlgorithmNotify();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                EnterAlgorithmNotify created = new EnterAlgorithmNotify();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// roomType is a CreateTeamType and is always written through the shared 1/2/3 mapping;
        /// ARENA_TWELVE gives 08 03.
        /// </summary>
        private static void Write(EnterAlgorithmRequest obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(EnterAlgorithmRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(EnterAlgorithmRequest), obj.GetType());
            }
            CreateTeamType roomType = obj.roomType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            switch (roomType) {
                case CreateTeamType.NORMAL_SIX:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case CreateTeamType.NORMAL_NINE:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case CreateTeamType.ARENA_TWELVE:
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, roomType);
                    break;
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Translates field 1 back through the inverse mapping; any other number is passed to
        /// ThrowEnumException.
        /// </summary>
        private static EnterAlgorithmRequest Read(EnterAlgorithmRequest obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            EnterAlgorithmRequest created = new EnterAlgorithmRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int roomTypeRaw = reader.ReadInt32();
                        CreateTeamType roomType = default(CreateTeamType);
                        switch (roomTypeRaw) {
                            case 1:
                                roomType = CreateTeamType.NORMAL_SIX;
                                break;
                            case 2:
                                roomType = CreateTeamType.NORMAL_NINE;
                                break;
                            case 3:
                                roomType = CreateTeamType.ARENA_TWELVE;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(CreateTeamType), roomTypeRaw);
                                break;
                        }
                        obj.roomType = roomType;
                        break;
                    default:
                        if ((obj == null)) {
                            EnterAlgorithmRequest created = new EnterAlgorithmRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                EnterAlgorithmRequest created = new EnterAlgorithmRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes state always, then the nested roomInfo under field 2 only when it is present;
        /// with roomInfo null, the output is 08 plus the state varint and any unknown fields.
        /// </summary>
        private static void Write(EnterRoomAnswer obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(EnterRoomAnswer)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(EnterRoomAnswer), obj.GetType());
            }
            int state = obj.state;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(state, writer);
            // A null nested message is just left out; a reader then keeps whatever roomInfo its
            // target already had.
            if ((obj.roomInfo != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(obj.roomInfo, writer);
                Write(obj.roomInfo, writer);
                ProtoBuf.ProtoWriter.EndSubItem(writeToken, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads state and merges in a nested RoomInfo; the fields may come in any order.
        /// </summary>
        private static EnterRoomAnswer Read(EnterRoomAnswer obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            EnterRoomAnswer created = new EnterRoomAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int state = reader.ReadInt32();
                        obj.state = state;
                        break;
                    case 2:
                        if ((obj == null)) {
                            EnterRoomAnswer created = new EnterRoomAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // The current value is passed in so that a second field 2 in the same
                        // message merges into the RoomInfo from the first instead of replacing it,
                        // following protobuf's merge rule for embedded messages.
                        RoomInfo roomInfoCurrent = obj.roomInfo;
                        ProtoBuf.SubItemToken roomInfoToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        RoomInfo roomInfo = Read(roomInfoCurrent, reader);
                        ProtoBuf.ProtoReader.EndSubItem(roomInfoToken, reader);
                        // Storing the result is what attaches a RoomInfo that Read created because
                        // the property was still null.
                        if ((roomInfo != null)) {
                            obj.roomInfo = roomInfo;
                        }
                        break;
                    default:
                        if ((obj == null)) {
                            EnterRoomAnswer created = new EnterRoomAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                EnterRoomAnswer created = new EnterRoomAnswer();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// Writes one optional nested RoomPlayerInfo under field 1; with player null, the output
        /// holds only unknown fields and may be empty.
        /// </summary>
        private static void Write(EnterRoomNotify obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(EnterRoomNotify)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(EnterRoomNotify), obj.GetType());
            }
            if ((obj.player != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(obj.player, writer);
                Write(obj.player, writer);
                ProtoBuf.ProtoWriter.EndSubItem(writeToken, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Same merge rule as EnterRoomAnswer: an existing player is passed to its reader and
        /// updated in place.
        /// </summary>
        private static EnterRoomNotify Read(EnterRoomNotify obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            EnterRoomNotify created = new EnterRoomNotify();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        RoomPlayerInfo playerCurrent = obj.player;
                        ProtoBuf.SubItemToken playerToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        RoomPlayerInfo player = Read(playerCurrent, reader);
                        ProtoBuf.ProtoReader.EndSubItem(playerToken, reader);
                        if ((player != null)) {
                            obj.player = player;
                        }
                        break;
                    default:
                        if ((obj == null)) {
                            EnterRoomNotify created = new EnterRoomNotify();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                EnterRoomNotify created = new EnterRoomNotify();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// roomId, pwd and activity are always written; type goes under field 2 only when it is not
        /// NORMAL_SIX, which makes NORMAL_SIX the field's default. Example: roomId 4, NORMAL_NINE,
        /// pwd 0 and activity false give 08 04 10 02 18 00 20 00; with NORMAL_SIX the 10 02 is
        /// missing.
        /// </summary>
        private static void Write(EnterRoomRequest obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(EnterRoomRequest)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(EnterRoomRequest), obj.GetType());
            }
            int roomId = obj.roomId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(roomId, writer);
            CreateTeamType type = obj.type;
            // Because NORMAL_SIX is never sent, a reader that sees no field 2 keeps the type its
            // target already had; for a new instance that is the class's initial value of type.
            if ((type != CreateTeamType.NORMAL_SIX)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                switch (type) {
                    case CreateTeamType.NORMAL_SIX:
                        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        break;
                    case CreateTeamType.NORMAL_NINE:
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case CreateTeamType.ARENA_TWELVE:
                        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    default:
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, type);
                        break;
                }
            }
            int pwd = obj.pwd;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(pwd, writer);
            bool activity = obj.activity;
            // activity is a bool, so true costs 20 01 and false 20 00; it is written either way.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(activity, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads the four fields in any order. Field 2 may be absent, and type is then left
        /// unchanged.
        /// </summary>
        private static EnterRoomRequest Read(EnterRoomRequest obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            EnterRoomRequest created = new EnterRoomRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int roomId = reader.ReadInt32();
                        obj.roomId = roomId;
                        break;
                    case 2:
                        if ((obj == null)) {
                            EnterRoomRequest created = new EnterRoomRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // The reader still accepts 1 and maps it to NORMAL_SIX, so a sender that
                        // encodes the default explicitly decodes the same way.
                        int typeRaw = reader.ReadInt32();
                        CreateTeamType type = default(CreateTeamType);
                        switch (typeRaw) {
                            case 1:
                                type = CreateTeamType.NORMAL_SIX;
                                break;
                            case 2:
                                type = CreateTeamType.NORMAL_NINE;
                                break;
                            case 3:
                                type = CreateTeamType.ARENA_TWELVE;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(CreateTeamType), typeRaw);
                                break;
                        }
                        obj.type = type;
                        break;
                    case 3:
                        if ((obj == null)) {
                            EnterRoomRequest created = new EnterRoomRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int pwd = reader.ReadInt32();
                        obj.pwd = pwd;
                        break;
                    case 4:
                        if ((obj == null)) {
                            EnterRoomRequest created = new EnterRoomRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        bool activity = reader.ReadBoolean();
                        obj.activity = activity;
                        break;
                    default:
                        if ((obj == null)) {
                            EnterRoomRequest created = new EnterRoomRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                EnterRoomRequest created = new EnterRoomRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
        
        /// <summary>
        /// All six fields are optional. player and bannedPlayer are nested messages written only
        /// when not null; failureReason and clientSetting only when neither null nor empty;
        /// isWaiting only when true; waitingIndex only when not 0. An answer carrying just a player
        /// therefore encodes only field 1 and its sub-message.
        /// </summary>
        private static void Write(EnterWorldAnswer obj, ProtoBuf.ProtoWriter writer) {
            if (obj.GetType() != typeof(EnterWorldAnswer)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(EnterWorldAnswer), obj.GetType());
            }
            if ((obj.player != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(obj.player, writer);
                Write(obj.player, writer);
                ProtoBuf.ProtoWriter.EndSubItem(writeToken, writer);
            }
            string failureReason = obj.failureReason;
            // Null and empty are treated alike: "" is never sent, so a reader cannot tell an empty
            // reason from a missing one.
            if (((failureReason != null)
                        && (failureReason != ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(failureReason, writer);
            }
            bool isWaiting = obj.isWaiting;
            // false is the omitted default, so a reader that gets no field 3 keeps its own
            // isWaiting; true is written as 18 01.
            if ((isWaiting != false)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(isWaiting, writer);
            }
            int waitingIndex = obj.waitingIndex;
            // A waitingIndex of 0 is dropped; 5 is written as 20 05.
            if ((waitingIndex != 0)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(waitingIndex, writer);
            }
            string clientSetting = obj.clientSetting;
            // clientSetting follows the same null-or-empty rule under field 5, header 0x2A.
            if (((clientSetting != null)
                        && (clientSetting != ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(clientSetting, writer);
            }
            // bannedPlayer is the last known field, field 6 with header 0x32, before the unknown
            // fields.
            if ((obj.bannedPlayer != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken writeToken = ProtoBuf.ProtoWriter.StartSubItem(obj.bannedPlayer, writer);
                Write(obj.bannedPlayer, writer);
                ProtoBuf.ProtoWriter.EndSubItem(writeToken, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads the six fields in any order and merges the nested player and bannedPlayer into the
        /// target's existing values; any field the writer left out keeps whatever the target held
        /// before.
        /// </summary>
        private static EnterWorldAnswer Read(EnterWorldAnswer obj, ProtoBuf.ProtoReader reader) {
            int fieldNumber;
            for (; ((fieldNumber = reader.ReadFieldHeader()) > 0); ) {
                switch (fieldNumber) {
                    case 1:
                        if ((obj == null)) {
                            EnterWorldAnswer created = new EnterWorldAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        LocalPlayerInfo playerCurrent = obj.player;
                        ProtoBuf.SubItemToken playerToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        LocalPlayerInfo player = Read(playerCurrent, reader);
                        ProtoBuf.ProtoReader.EndSubItem(playerToken, reader);
                        if ((player != null)) {
                            obj.player = player;
                        }
                        break;
                    case 2:
                        if ((obj == null)) {
                            EnterWorldAnswer created = new EnterWorldAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // An empty string arriving here is stored and replaces any earlier
                        // failureReason, although Write itself never sends one.
                        string failureReason = reader.ReadString();
                        if ((failureReason != null)) {
                            obj.failureReason = failureReason;
                        }
                        break;
                    case 3:
                        if ((obj == null)) {
                            EnterWorldAnswer created = new EnterWorldAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        bool isWaiting = reader.ReadBoolean();
                        obj.isWaiting = isWaiting;
                        break;
                    case 4:
                        if ((obj == null)) {
                            EnterWorldAnswer created = new EnterWorldAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        int waitingIndex = reader.ReadInt32();
                        obj.waitingIndex = waitingIndex;
                        break;
                    case 5:
                        if ((obj == null)) {
                            EnterWorldAnswer created = new EnterWorldAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        string clientSetting = reader.ReadString();
                        if ((clientSetting != null)) {
                            obj.clientSetting = clientSetting;
                        }
                        break;
                    case 6:
                        if ((obj == null)) {
                            EnterWorldAnswer created = new EnterWorldAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        BannedPlayerInfo bannedPlayerCurrent = obj.bannedPlayer;
                        ProtoBuf.SubItemToken bannedPlayerToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Same merge pattern as player: the current BannedPlayerInfo is passed in,
                        // and the result is stored only when it is not null.
                        BannedPlayerInfo bannedPlayer = Read(bannedPlayerCurrent, reader);
                        ProtoBuf.ProtoReader.EndSubItem(bannedPlayerToken, reader);
                        if ((bannedPlayer != null)) {
                            obj.bannedPlayer = bannedPlayer;
                        }
                        break;
                    default:
                        if ((obj == null)) {
                            EnterWorldAnswer created = new EnterWorldAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty EnterWorldAnswer message decodes to an instance whose six members all keep
            // their initial values, since no field was read.
            if ((obj == null)) {
                EnterWorldAnswer created = new EnterWorldAnswer();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
    }
}
