namespace protocol.v2
{
    using System;
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System.Collections.Generic;
    
    
    public sealed partial class ProtocolV2Serializer : TypeModel {
        
        static ProtocolV2Serializer() {
            knownTypes = new System.Collections.Generic.Dictionary<System.Type, int>();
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
            knownTypes.Add(typeof(ExchangeRequest), 35);
            knownTypes.Add(typeof(ExecGameNotify), 36);
            knownTypes.Add(typeof(ExiledPKNotify), 37);
            knownTypes.Add(typeof(ExitAlgorithmNotify), 38);
            knownTypes.Add(typeof(ExitAlgorithmRequest), 39);
            knownTypes.Add(typeof(ExitRoomAnswer), 40);
            knownTypes.Add(typeof(ExitRoomNotify), 41);
            knownTypes.Add(typeof(ExitRoomRequest), 42);
            knownTypes.Add(typeof(ExitTeamAnswer), 43);
            knownTypes.Add(typeof(ExitTeamNotify), 44);
            knownTypes.Add(typeof(ExitTeamRequest), 45);
            knownTypes.Add(typeof(FindFriendByNameAnswer), 46);
            knownTypes.Add(typeof(FindFriendByNameRequest), 47);
            knownTypes.Add(typeof(FollowFriendAnswer), 48);
            knownTypes.Add(typeof(FollowFriendRequest), 49);
            knownTypes.Add(typeof(FriendData), 50);
            knownTypes.Add(typeof(FriendInfoData), 51);
            knownTypes.Add(typeof(GameGuild), 52);
            knownTypes.Add(typeof(GameGuildInfoAnswer), 53);
            knownTypes.Add(typeof(GameGuildInfoRequest), 54);
            knownTypes.Add(typeof(GameGuildInfoUpdateNotify), 55);
            knownTypes.Add(typeof(GameGuildManagerAnswer), 56);
            knownTypes.Add(typeof(GameGuildManagerNotify), 57);
            knownTypes.Add(typeof(GameGuildManagerRequest), 58);
            knownTypes.Add(typeof(GameGuildMember), 59);
            knownTypes.Add(typeof(GameGuildMemberActivityNotify), 60);
            knownTypes.Add(typeof(GamePlayer), 61);
            knownTypes.Add(typeof(GetApplyFriendsAnswer), 62);
            knownTypes.Add(typeof(GetApplyFriendsRequest), 63);
            knownTypes.Add(typeof(GetExtraItem), 64);
            knownTypes.Add(typeof(GetFriendDataAnswer), 65);
            knownTypes.Add(typeof(GetFriendDataRequest), 66);
            knownTypes.Add(typeof(GetFriendsAnswer), 67);
            knownTypes.Add(typeof(GetFriendsRequest), 68);
            knownTypes.Add(typeof(GetNewMsgListAnswer), 69);
            knownTypes.Add(typeof(GetNewMsgListNotify), 70);
            knownTypes.Add(typeof(GetNewMsgListRequest), 71);
            knownTypes.Add(typeof(GetSynopsisPlayerInfoAnswer), 72);
            knownTypes.Add(typeof(GetSynopsisPlayerInfoRequest), 73);
            knownTypes.Add(typeof(GetTopAnswer), 74);
            knownTypes.Add(typeof(GetTopGuildAnswer), 75);
            knownTypes.Add(typeof(GetTopGuildRequest), 76);
            knownTypes.Add(typeof(GetTopRequest), 77);
            knownTypes.Add(typeof(GiftInfo), 78);
            knownTypes.Add(typeof(GiftInfoAnswer), 79);
            knownTypes.Add(typeof(GiftInfoRequest), 80);
            knownTypes.Add(typeof(GuildRedPointNotify), 81);
            knownTypes.Add(typeof(HandleAddFriendAnswer), 82);
            knownTypes.Add(typeof(HandleAddFriendNotify), 83);
            knownTypes.Add(typeof(HandleAddFriendRequest), 84);
            knownTypes.Add(typeof(HandleInviteJoinTeamNotify), 85);
            knownTypes.Add(typeof(HandleInviteJoinTeamRequest), 86);
            knownTypes.Add(typeof(HorseRaceLampNotify), 87);
            knownTypes.Add(typeof(InformFriendAnswer), 88);
            knownTypes.Add(typeof(InformFriendRequest), 89);
            knownTypes.Add(typeof(InitRobJobCard), 90);
            knownTypes.Add(typeof(InitRobJobNotify), 91);
            knownTypes.Add(typeof(IntIntME), 92);
            knownTypes.Add(typeof(IntStrME), 93);
            knownTypes.Add(typeof(InviteJoinTeamNotify), 94);
            knownTypes.Add(typeof(InviteJoinTeamRequest), 95);
            knownTypes.Add(typeof(InvitePlayerJoinGuildAnswer), 96);
            knownTypes.Add(typeof(InvitePlayerJoinGuildNotify), 97);
            knownTypes.Add(typeof(InvitePlayerJoinGuildRequest), 98);
            knownTypes.Add(typeof(ItemUseInf), 99);
            knownTypes.Add(typeof(ItemUseInfAnswer), 100);
            knownTypes.Add(typeof(ItemUseInfRequest), 101);
            knownTypes.Add(typeof(JobDataNotify), 102);
            knownTypes.Add(typeof(JoinTeamAnswer), 103);
            knownTypes.Add(typeof(JoinTeamNotify), 104);
            knownTypes.Add(typeof(JoinTeamRequest), 105);
            knownTypes.Add(typeof(LianliankanCard), 106);
            knownTypes.Add(typeof(LianliankanCreateRoomRequest), 107);
            knownTypes.Add(typeof(LianliankanEndGameNotify), 108);
            knownTypes.Add(typeof(LianliankanPlayerExecRequest), 109);
            knownTypes.Add(typeof(LianliankanPlayerInfo), 110);
            knownTypes.Add(typeof(LianliankanProcessNotify), 111);
            knownTypes.Add(typeof(LianliankanRoomInfo), 112);
            knownTypes.Add(typeof(LianliankanRoomInfoNotify), 113);
            knownTypes.Add(typeof(LianliankanqiPlayerExec), 114);
            knownTypes.Add(typeof(LikeRelationShipAnswer), 115);
            knownTypes.Add(typeof(LikeRelationShipRequest), 116);
            knownTypes.Add(typeof(ListRecommendGameGuildAnswer), 117);
            knownTypes.Add(typeof(ListRecommendGameGuildRequest), 118);
            knownTypes.Add(typeof(LocalInfo), 119);
            knownTypes.Add(typeof(LocalPlayerInfo), 120);
            knownTypes.Add(typeof(LoginAnswer), 121);
            knownTypes.Add(typeof(LoginRequest), 122);
            knownTypes.Add(typeof(LotteryConfigItem), 123);
            knownTypes.Add(typeof(LotteryDrawAnswer), 124);
            knownTypes.Add(typeof(LotteryDrawRequest), 125);
            knownTypes.Add(typeof(LotteryUIAnswer), 126);
            knownTypes.Add(typeof(LotteryUIRequest), 127);
            knownTypes.Add(typeof(ModifyAttribAnswer), 128);
            knownTypes.Add(typeof(MsgBody), 129);
            knownTypes.Add(typeof(NearLocalAnswer), 130);
            knownTypes.Add(typeof(NearLocalRequest), 131);
            knownTypes.Add(typeof(OnceSharedRequest), 132);
            knownTypes.Add(typeof(PackageAnswer), 133);
            knownTypes.Add(typeof(PackageChangeNotify), 134);
            knownTypes.Add(typeof(PackageItemChangeData), 135);
            knownTypes.Add(typeof(PackageRequest), 136);
            knownTypes.Add(typeof(PayNotify), 137);
            knownTypes.Add(typeof(PayTimesAnswer), 138);
            knownTypes.Add(typeof(PayTimesAnswerItem), 139);
            knownTypes.Add(typeof(PayTimesRequest), 140);
            knownTypes.Add(typeof(PlayerEndSpeakNotify), 141);
            knownTypes.Add(typeof(PlayerEndSpeakRequest), 142);
            knownTypes.Add(typeof(PlayerExecAnswer), 143);
            knownTypes.Add(typeof(PlayerExecNotify), 144);
            knownTypes.Add(typeof(PlayerExecRequest), 145);
            knownTypes.Add(typeof(PlayerOnlineChangeNotify), 146);
            knownTypes.Add(typeof(PlayerSendMessageAnswer), 147);
            knownTypes.Add(typeof(PlayerSendMessageNotify), 148);
            knownTypes.Add(typeof(PlayerTaskAnswer), 149);
            knownTypes.Add(typeof(PlayerTaskChangeNotify), 150);
            knownTypes.Add(typeof(PlayerTaskItemData), 151);
            knownTypes.Add(typeof(PlayerTaskRequest), 152);
            knownTypes.Add(typeof(PlayerTaskRewardAnswer), 153);
            knownTypes.Add(typeof(PlayerTaskRewardItem), 154);
            knownTypes.Add(typeof(PlayerTaskRewardRequest), 155);
            knownTypes.Add(typeof(ProcessData), 156);
            knownTypes.Add(typeof(QuickJoinGameRequest), 157);
            knownTypes.Add(typeof(QuitTmpMsgNotify), 158);
            knownTypes.Add(typeof(QuitTmpMsgRequest), 159);
            knownTypes.Add(typeof(RankItem), 160);
            knownTypes.Add(typeof(ReadyFinishNotify), 161);
            knownTypes.Add(typeof(ReceiveGameGuildJoinApplyNotify), 162);
            knownTypes.Add(typeof(RegisterAnswer), 163);
            knownTypes.Add(typeof(RegisterRequest), 164);
            knownTypes.Add(typeof(RemotePlayerInfo), 165);
            knownTypes.Add(typeof(RobJobNotify), 166);
            knownTypes.Add(typeof(RoomGameInfo), 167);
            knownTypes.Add(typeof(RoomInfo), 168);
            knownTypes.Add(typeof(RoomMasterKillPlayerAnswer), 169);
            knownTypes.Add(typeof(RoomMasterKillPlayerRequest), 170);
            knownTypes.Add(typeof(RoomPlayerInfo), 171);
            knownTypes.Add(typeof(RoomPwdSettingNotify), 172);
            knownTypes.Add(typeof(RoomPwdSettingRequest), 173);
            knownTypes.Add(typeof(SendGiftAnswer), 174);
            knownTypes.Add(typeof(SendGiftLogAnswer), 175);
            knownTypes.Add(typeof(SendGiftLogData), 176);
            knownTypes.Add(typeof(SendGiftLogRequest), 177);
            knownTypes.Add(typeof(SendGiftNotify), 178);
            knownTypes.Add(typeof(SendGiftRequest), 179);
            knownTypes.Add(typeof(SendLikeNotify), 180);
            knownTypes.Add(typeof(SendLikeRequest), 181);
            knownTypes.Add(typeof(SendMsgAnswer), 182);
            knownTypes.Add(typeof(SendMsgRequest), 183);
            knownTypes.Add(typeof(SendUnLikeNotify), 184);
            knownTypes.Add(typeof(SendUnLikeRequest), 185);
            knownTypes.Add(typeof(ServerInfo), 186);
            knownTypes.Add(typeof(ServerListAnswer), 187);
            knownTypes.Add(typeof(ServerNominateAnswer), 188);
            knownTypes.Add(typeof(ShareInviteCodeAnswer), 189);
            knownTypes.Add(typeof(ShareInviteCodeRequest), 190);
            knownTypes.Add(typeof(SheriffJudgeSayOrderNotify), 191);
            knownTypes.Add(typeof(SkillTriggerData), 192);
            knownTypes.Add(typeof(StandNotify), 193);
            knownTypes.Add(typeof(StartGameCdNotify), 194);
            knownTypes.Add(typeof(StrBoolME), 195);
            knownTypes.Add(typeof(StrIntME), 196);
            knownTypes.Add(typeof(StrStrME), 197);
            knownTypes.Add(typeof(SynopsisPlayerInfo), 198);
            knownTypes.Add(typeof(SystemTimeNotify), 199);
            knownTypes.Add(typeof(SystemTimeRequest), 200);
            knownTypes.Add(typeof(UpdateRoleAnswer), 201);
            knownTypes.Add(typeof(UpdateRoleRequest), 202);
            knownTypes.Add(typeof(UploadLocalInfoRequest), 203);
            knownTypes.Add(typeof(UsePackageItemAnswer), 204);
            knownTypes.Add(typeof(UsePackageItemRequest), 205);
            knownTypes.Add(typeof(UserGameData), 206);
            knownTypes.Add(typeof(VoteNotify), 207);
            knownTypes.Add(typeof(VsApplyYueNotify), 208);
            knownTypes.Add(typeof(VsApplyYueRequest), 209);
            knownTypes.Add(typeof(VsBeginNotify), 210);
            knownTypes.Add(typeof(VsBeiYueNotify), 211);
            knownTypes.Add(typeof(VsBeiYueOffLineNotify), 212);
            knownTypes.Add(typeof(VsEndGameNotify), 213);
            knownTypes.Add(typeof(VsFindPlayerNotify), 214);
            knownTypes.Add(typeof(VsFindPlayerRequest), 215);
            knownTypes.Add(typeof(VsGameCard), 216);
            knownTypes.Add(typeof(VsGameLogAnswer), 217);
            knownTypes.Add(typeof(VsGameLogData), 218);
            knownTypes.Add(typeof(VsGameLogRequest), 219);
            knownTypes.Add(typeof(VsGamePlayerCountData), 220);
            knownTypes.Add(typeof(VsGamePlayerCountDataNotify), 221);
            knownTypes.Add(typeof(VsGamePlayerExec), 222);
            knownTypes.Add(typeof(VsGamePlayerExecNotify), 223);
            knownTypes.Add(typeof(VsGamePlayerExecRequest), 224);
            knownTypes.Add(typeof(VsGamePlayerInfo), 225);
            knownTypes.Add(typeof(VsGameProcessData), 226);
            knownTypes.Add(typeof(VsGameProcessDataNotify), 227);
            knownTypes.Add(typeof(VsGameRoomInfo), 228);
            knownTypes.Add(typeof(VsGameRoomInfoNotify), 229);
            knownTypes.Add(typeof(VsPlayerPreparedRequest), 230);
            knownTypes.Add(typeof(VsQuitNotify), 231);
            knownTypes.Add(typeof(VsQuitRequest), 232);
            knownTypes.Add(typeof(VsRandomGameAnswer), 233);
            knownTypes.Add(typeof(VsRandomGameRequest), 234);
            knownTypes.Add(typeof(VsYueAnswer), 235);
            knownTypes.Add(typeof(VsYueRequest), 236);
            knownTypes.Add(typeof(WelcomeNotify), 237);
            knownTypes.Add(typeof(WorldLoginAnswer), 238);
            knownTypes.Add(typeof(WorldLoginRequest), 239);
            knownTypes.Add(typeof(WorldLogoutAnswer), 240);
            knownTypes.Add(typeof(WorldLogoutRequest), 241);
            knownTypes.Add(typeof(WuziqiCard), 242);
            knownTypes.Add(typeof(WuziqiEndGameNotify), 243);
            knownTypes.Add(typeof(WuziqiPlayerExecNotify), 244);
            knownTypes.Add(typeof(WuziqiPlayerExecRequest), 245);
            knownTypes.Add(typeof(WuziqiPlayerInfo), 246);
            knownTypes.Add(typeof(WuziqiProcessData), 247);
            knownTypes.Add(typeof(WuziqiProcessDataNotify), 248);
            knownTypes.Add(typeof(WuziqiRoomInfo), 249);
            knownTypes.Add(typeof(WuziqiRoomInfoNotify), 250);
            knownTypes.Add(typeof(WuziqiqiPlayerExec), 251);
            knownTypes.Add(typeof(changeHeadUrlAnswer), 252);
            knownTypes.Add(typeof(changeHeadUrlRequest), 253);
        }
        
        protected override void Serialize(int key, object obj, ProtoBuf.ProtoWriter writer) {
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
                    Write((ExchangeRequest)obj, writer);
                    return;
                case 36:
                    Write((ExecGameNotify)obj, writer);
                    return;
                case 37:
                    Write((ExiledPKNotify)obj, writer);
                    return;
                case 38:
                    Write((ExitAlgorithmNotify)obj, writer);
                    return;
                case 39:
                    Write((ExitAlgorithmRequest)obj, writer);
                    return;
                case 40:
                    Write((ExitRoomAnswer)obj, writer);
                    return;
                case 41:
                    Write((ExitRoomNotify)obj, writer);
                    return;
                case 42:
                    Write((ExitRoomRequest)obj, writer);
                    return;
                case 43:
                    Write((ExitTeamAnswer)obj, writer);
                    return;
                case 44:
                    Write((ExitTeamNotify)obj, writer);
                    return;
                case 45:
                    Write((ExitTeamRequest)obj, writer);
                    return;
                case 46:
                    Write((FindFriendByNameAnswer)obj, writer);
                    return;
                case 47:
                    Write((FindFriendByNameRequest)obj, writer);
                    return;
                case 48:
                    Write((FollowFriendAnswer)obj, writer);
                    return;
                case 49:
                    Write((FollowFriendRequest)obj, writer);
                    return;
                case 50:
                    Write((FriendData)obj, writer);
                    return;
                case 51:
                    Write((FriendInfoData)obj, writer);
                    return;
                case 52:
                    Write((GameGuild)obj, writer);
                    return;
                case 53:
                    Write((GameGuildInfoAnswer)obj, writer);
                    return;
                case 54:
                    Write((GameGuildInfoRequest)obj, writer);
                    return;
                case 55:
                    Write((GameGuildInfoUpdateNotify)obj, writer);
                    return;
                case 56:
                    Write((GameGuildManagerAnswer)obj, writer);
                    return;
                case 57:
                    Write((GameGuildManagerNotify)obj, writer);
                    return;
                case 58:
                    Write((GameGuildManagerRequest)obj, writer);
                    return;
                case 59:
                    Write((GameGuildMember)obj, writer);
                    return;
                case 60:
                    Write((GameGuildMemberActivityNotify)obj, writer);
                    return;
                case 61:
                    Write((GamePlayer)obj, writer);
                    return;
                case 62:
                    Write((GetApplyFriendsAnswer)obj, writer);
                    return;
                case 63:
                    Write((GetApplyFriendsRequest)obj, writer);
                    return;
                case 64:
                    Write((GetExtraItem)obj, writer);
                    return;
                case 65:
                    Write((GetFriendDataAnswer)obj, writer);
                    return;
                case 66:
                    Write((GetFriendDataRequest)obj, writer);
                    return;
                case 67:
                    Write((GetFriendsAnswer)obj, writer);
                    return;
                case 68:
                    Write((GetFriendsRequest)obj, writer);
                    return;
                case 69:
                    Write((GetNewMsgListAnswer)obj, writer);
                    return;
                case 70:
                    Write((GetNewMsgListNotify)obj, writer);
                    return;
                case 71:
                    Write((GetNewMsgListRequest)obj, writer);
                    return;
                case 72:
                    Write((GetSynopsisPlayerInfoAnswer)obj, writer);
                    return;
                case 73:
                    Write((GetSynopsisPlayerInfoRequest)obj, writer);
                    return;
                case 74:
                    Write((GetTopAnswer)obj, writer);
                    return;
                case 75:
                    Write((GetTopGuildAnswer)obj, writer);
                    return;
                case 76:
                    Write((GetTopGuildRequest)obj, writer);
                    return;
                case 77:
                    Write((GetTopRequest)obj, writer);
                    return;
                case 78:
                    Write((GiftInfo)obj, writer);
                    return;
                case 79:
                    Write((GiftInfoAnswer)obj, writer);
                    return;
                case 80:
                    Write((GiftInfoRequest)obj, writer);
                    return;
                case 81:
                    Write((GuildRedPointNotify)obj, writer);
                    return;
                case 82:
                    Write((HandleAddFriendAnswer)obj, writer);
                    return;
                case 83:
                    Write((HandleAddFriendNotify)obj, writer);
                    return;
                case 84:
                    Write((HandleAddFriendRequest)obj, writer);
                    return;
                case 85:
                    Write((HandleInviteJoinTeamNotify)obj, writer);
                    return;
                case 86:
                    Write((HandleInviteJoinTeamRequest)obj, writer);
                    return;
                case 87:
                    Write((HorseRaceLampNotify)obj, writer);
                    return;
                case 88:
                    Write((InformFriendAnswer)obj, writer);
                    return;
                case 89:
                    Write((InformFriendRequest)obj, writer);
                    return;
                case 90:
                    Write((InitRobJobCard)obj, writer);
                    return;
                case 91:
                    Write((InitRobJobNotify)obj, writer);
                    return;
                case 92:
                    Write((IntIntME)obj, writer);
                    return;
                case 93:
                    Write((IntStrME)obj, writer);
                    return;
                case 94:
                    Write((InviteJoinTeamNotify)obj, writer);
                    return;
                case 95:
                    Write((InviteJoinTeamRequest)obj, writer);
                    return;
                case 96:
                    Write((InvitePlayerJoinGuildAnswer)obj, writer);
                    return;
                case 97:
                    Write((InvitePlayerJoinGuildNotify)obj, writer);
                    return;
                case 98:
                    Write((InvitePlayerJoinGuildRequest)obj, writer);
                    return;
                case 99:
                    Write((ItemUseInf)obj, writer);
                    return;
                case 100:
                    Write((ItemUseInfAnswer)obj, writer);
                    return;
                case 101:
                    Write((ItemUseInfRequest)obj, writer);
                    return;
                case 102:
                    Write((JobDataNotify)obj, writer);
                    return;
                case 103:
                    Write((JoinTeamAnswer)obj, writer);
                    return;
                case 104:
                    Write((JoinTeamNotify)obj, writer);
                    return;
                case 105:
                    Write((JoinTeamRequest)obj, writer);
                    return;
                case 106:
                    Write((LianliankanCard)obj, writer);
                    return;
                case 107:
                    Write((LianliankanCreateRoomRequest)obj, writer);
                    return;
                case 108:
                    Write((LianliankanEndGameNotify)obj, writer);
                    return;
                case 109:
                    Write((LianliankanPlayerExecRequest)obj, writer);
                    return;
                case 110:
                    Write((LianliankanPlayerInfo)obj, writer);
                    return;
                case 111:
                    Write((LianliankanProcessNotify)obj, writer);
                    return;
                case 112:
                    Write((LianliankanRoomInfo)obj, writer);
                    return;
                case 113:
                    Write((LianliankanRoomInfoNotify)obj, writer);
                    return;
                case 114:
                    Write((LianliankanqiPlayerExec)obj, writer);
                    return;
                case 115:
                    Write((LikeRelationShipAnswer)obj, writer);
                    return;
                case 116:
                    Write((LikeRelationShipRequest)obj, writer);
                    return;
                case 117:
                    Write((ListRecommendGameGuildAnswer)obj, writer);
                    return;
                case 118:
                    Write((ListRecommendGameGuildRequest)obj, writer);
                    return;
                case 119:
                    Write((LocalInfo)obj, writer);
                    return;
                case 120:
                    Write((LocalPlayerInfo)obj, writer);
                    return;
                case 121:
                    Write((LoginAnswer)obj, writer);
                    return;
                case 122:
                    Write((LoginRequest)obj, writer);
                    return;
                case 123:
                    Write((LotteryConfigItem)obj, writer);
                    return;
                case 124:
                    Write((LotteryDrawAnswer)obj, writer);
                    return;
                case 125:
                    Write((LotteryDrawRequest)obj, writer);
                    return;
                case 126:
                    Write((LotteryUIAnswer)obj, writer);
                    return;
                case 127:
                    Write((LotteryUIRequest)obj, writer);
                    return;
                case 128:
                    Write((ModifyAttribAnswer)obj, writer);
                    return;
                case 129:
                    Write((MsgBody)obj, writer);
                    return;
                case 130:
                    Write((NearLocalAnswer)obj, writer);
                    return;
                case 131:
                    Write((NearLocalRequest)obj, writer);
                    return;
                case 132:
                    Write((OnceSharedRequest)obj, writer);
                    return;
                case 133:
                    Write((PackageAnswer)obj, writer);
                    return;
                case 134:
                    Write((PackageChangeNotify)obj, writer);
                    return;
                case 135:
                    Write((PackageItemChangeData)obj, writer);
                    return;
                case 136:
                    Write((PackageRequest)obj, writer);
                    return;
                case 137:
                    Write((PayNotify)obj, writer);
                    return;
                case 138:
                    Write((PayTimesAnswer)obj, writer);
                    return;
                case 139:
                    Write((PayTimesAnswerItem)obj, writer);
                    return;
                case 140:
                    Write((PayTimesRequest)obj, writer);
                    return;
                case 141:
                    Write((PlayerEndSpeakNotify)obj, writer);
                    return;
                case 142:
                    Write((PlayerEndSpeakRequest)obj, writer);
                    return;
                case 143:
                    Write((PlayerExecAnswer)obj, writer);
                    return;
                case 144:
                    Write((PlayerExecNotify)obj, writer);
                    return;
                case 145:
                    Write((PlayerExecRequest)obj, writer);
                    return;
                case 146:
                    Write((PlayerOnlineChangeNotify)obj, writer);
                    return;
                case 147:
                    Write((PlayerSendMessageAnswer)obj, writer);
                    return;
                case 148:
                    Write((PlayerSendMessageNotify)obj, writer);
                    return;
                case 149:
                    Write((PlayerTaskAnswer)obj, writer);
                    return;
                case 150:
                    Write((PlayerTaskChangeNotify)obj, writer);
                    return;
                case 151:
                    Write((PlayerTaskItemData)obj, writer);
                    return;
                case 152:
                    Write((PlayerTaskRequest)obj, writer);
                    return;
                case 153:
                    Write((PlayerTaskRewardAnswer)obj, writer);
                    return;
                case 154:
                    Write((PlayerTaskRewardItem)obj, writer);
                    return;
                case 155:
                    Write((PlayerTaskRewardRequest)obj, writer);
                    return;
                case 156:
                    Write((ProcessData)obj, writer);
                    return;
                case 157:
                    Write((QuickJoinGameRequest)obj, writer);
                    return;
                case 158:
                    Write((QuitTmpMsgNotify)obj, writer);
                    return;
                case 159:
                    Write((QuitTmpMsgRequest)obj, writer);
                    return;
                case 160:
                    Write((RankItem)obj, writer);
                    return;
                case 161:
                    Write((ReadyFinishNotify)obj, writer);
                    return;
                case 162:
                    Write((ReceiveGameGuildJoinApplyNotify)obj, writer);
                    return;
                case 163:
                    Write((RegisterAnswer)obj, writer);
                    return;
                case 164:
                    Write((RegisterRequest)obj, writer);
                    return;
                case 165:
                    Write((RemotePlayerInfo)obj, writer);
                    return;
                case 166:
                    Write((RobJobNotify)obj, writer);
                    return;
                case 167:
                    Write((RoomGameInfo)obj, writer);
                    return;
                case 168:
                    Write((RoomInfo)obj, writer);
                    return;
                case 169:
                    Write((RoomMasterKillPlayerAnswer)obj, writer);
                    return;
                case 170:
                    Write((RoomMasterKillPlayerRequest)obj, writer);
                    return;
                case 171:
                    Write((RoomPlayerInfo)obj, writer);
                    return;
                case 172:
                    Write((RoomPwdSettingNotify)obj, writer);
                    return;
                case 173:
                    Write((RoomPwdSettingRequest)obj, writer);
                    return;
                case 174:
                    Write((SendGiftAnswer)obj, writer);
                    return;
                case 175:
                    Write((SendGiftLogAnswer)obj, writer);
                    return;
                case 176:
                    Write((SendGiftLogData)obj, writer);
                    return;
                case 177:
                    Write((SendGiftLogRequest)obj, writer);
                    return;
                case 178:
                    Write((SendGiftNotify)obj, writer);
                    return;
                case 179:
                    Write((SendGiftRequest)obj, writer);
                    return;
                case 180:
                    Write((SendLikeNotify)obj, writer);
                    return;
                case 181:
                    Write((SendLikeRequest)obj, writer);
                    return;
                case 182:
                    Write((SendMsgAnswer)obj, writer);
                    return;
                case 183:
                    Write((SendMsgRequest)obj, writer);
                    return;
                case 184:
                    Write((SendUnLikeNotify)obj, writer);
                    return;
                case 185:
                    Write((SendUnLikeRequest)obj, writer);
                    return;
                case 186:
                    Write((ServerInfo)obj, writer);
                    return;
                case 187:
                    Write((ServerListAnswer)obj, writer);
                    return;
                case 188:
                    Write((ServerNominateAnswer)obj, writer);
                    return;
                case 189:
                    Write((ShareInviteCodeAnswer)obj, writer);
                    return;
                case 190:
                    Write((ShareInviteCodeRequest)obj, writer);
                    return;
                case 191:
                    Write((SheriffJudgeSayOrderNotify)obj, writer);
                    return;
                case 192:
                    Write((SkillTriggerData)obj, writer);
                    return;
                case 193:
                    Write((StandNotify)obj, writer);
                    return;
                case 194:
                    Write((StartGameCdNotify)obj, writer);
                    return;
                case 195:
                    Write((StrBoolME)obj, writer);
                    return;
                case 196:
                    Write((StrIntME)obj, writer);
                    return;
                case 197:
                    Write((StrStrME)obj, writer);
                    return;
                case 198:
                    Write((SynopsisPlayerInfo)obj, writer);
                    return;
                case 199:
                    Write((SystemTimeNotify)obj, writer);
                    return;
                case 200:
                    Write((SystemTimeRequest)obj, writer);
                    return;
                case 201:
                    Write((UpdateRoleAnswer)obj, writer);
                    return;
                case 202:
                    Write((UpdateRoleRequest)obj, writer);
                    return;
                case 203:
                    Write((UploadLocalInfoRequest)obj, writer);
                    return;
                case 204:
                    Write((UsePackageItemAnswer)obj, writer);
                    return;
                case 205:
                    Write((UsePackageItemRequest)obj, writer);
                    return;
                case 206:
                    Write((UserGameData)obj, writer);
                    return;
                case 207:
                    Write((VoteNotify)obj, writer);
                    return;
                case 208:
                    Write((VsApplyYueNotify)obj, writer);
                    return;
                case 209:
                    Write((VsApplyYueRequest)obj, writer);
                    return;
                case 210:
                    Write((VsBeginNotify)obj, writer);
                    return;
                case 211:
                    Write((VsBeiYueNotify)obj, writer);
                    return;
                case 212:
                    Write((VsBeiYueOffLineNotify)obj, writer);
                    return;
                case 213:
                    Write((VsEndGameNotify)obj, writer);
                    return;
                case 214:
                    Write((VsFindPlayerNotify)obj, writer);
                    return;
                case 215:
                    Write((VsFindPlayerRequest)obj, writer);
                    return;
                case 216:
                    Write((VsGameCard)obj, writer);
                    return;
                case 217:
                    Write((VsGameLogAnswer)obj, writer);
                    return;
                case 218:
                    Write((VsGameLogData)obj, writer);
                    return;
                case 219:
                    Write((VsGameLogRequest)obj, writer);
                    return;
                case 220:
                    Write((VsGamePlayerCountData)obj, writer);
                    return;
                case 221:
                    Write((VsGamePlayerCountDataNotify)obj, writer);
                    return;
                case 222:
                    Write((VsGamePlayerExec)obj, writer);
                    return;
                case 223:
                    Write((VsGamePlayerExecNotify)obj, writer);
                    return;
                case 224:
                    Write((VsGamePlayerExecRequest)obj, writer);
                    return;
                case 225:
                    Write((VsGamePlayerInfo)obj, writer);
                    return;
                case 226:
                    Write((VsGameProcessData)obj, writer);
                    return;
                case 227:
                    Write((VsGameProcessDataNotify)obj, writer);
                    return;
                case 228:
                    Write((VsGameRoomInfo)obj, writer);
                    return;
                case 229:
                    Write((VsGameRoomInfoNotify)obj, writer);
                    return;
                case 230:
                    Write((VsPlayerPreparedRequest)obj, writer);
                    return;
                case 231:
                    Write((VsQuitNotify)obj, writer);
                    return;
                case 232:
                    Write((VsQuitRequest)obj, writer);
                    return;
                case 233:
                    Write((VsRandomGameAnswer)obj, writer);
                    return;
                case 234:
                    Write((VsRandomGameRequest)obj, writer);
                    return;
                case 235:
                    Write((VsYueAnswer)obj, writer);
                    return;
                case 236:
                    Write((VsYueRequest)obj, writer);
                    return;
                case 237:
                    Write((WelcomeNotify)obj, writer);
                    return;
                case 238:
                    Write((WorldLoginAnswer)obj, writer);
                    return;
                case 239:
                    Write((WorldLoginRequest)obj, writer);
                    return;
                case 240:
                    Write((WorldLogoutAnswer)obj, writer);
                    return;
                case 241:
                    Write((WorldLogoutRequest)obj, writer);
                    return;
                case 242:
                    Write((WuziqiCard)obj, writer);
                    return;
                case 243:
                    Write((WuziqiEndGameNotify)obj, writer);
                    return;
                case 244:
                    Write((WuziqiPlayerExecNotify)obj, writer);
                    return;
                case 245:
                    Write((WuziqiPlayerExecRequest)obj, writer);
                    return;
                case 246:
                    Write((WuziqiPlayerInfo)obj, writer);
                    return;
                case 247:
                    Write((WuziqiProcessData)obj, writer);
                    return;
                case 248:
                    Write((WuziqiProcessDataNotify)obj, writer);
                    return;
                case 249:
                    Write((WuziqiRoomInfo)obj, writer);
                    return;
                case 250:
                    Write((WuziqiRoomInfoNotify)obj, writer);
                    return;
                case 251:
                    Write((WuziqiqiPlayerExec)obj, writer);
                    return;
                case 252:
                    Write((changeHeadUrlAnswer)obj, writer);
                    return;
                case 253:
                    Write((changeHeadUrlRequest)obj, writer);
                    return;
            }
        }
        
        protected override object Deserialize(int key, object obj, ProtoBuf.ProtoReader reader) {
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
                    return Read((ExchangeRequest)obj, reader);
                case 36:
                    return Read((ExecGameNotify)obj, reader);
                case 37:
                    return Read((ExiledPKNotify)obj, reader);
                case 38:
                    return Read((ExitAlgorithmNotify)obj, reader);
                case 39:
                    return Read((ExitAlgorithmRequest)obj, reader);
                case 40:
                    return Read((ExitRoomAnswer)obj, reader);
                case 41:
                    return Read((ExitRoomNotify)obj, reader);
                case 42:
                    return Read((ExitRoomRequest)obj, reader);
                case 43:
                    return Read((ExitTeamAnswer)obj, reader);
                case 44:
                    return Read((ExitTeamNotify)obj, reader);
                case 45:
                    return Read((ExitTeamRequest)obj, reader);
                case 46:
                    return Read((FindFriendByNameAnswer)obj, reader);
                case 47:
                    return Read((FindFriendByNameRequest)obj, reader);
                case 48:
                    return Read((FollowFriendAnswer)obj, reader);
                case 49:
                    return Read((FollowFriendRequest)obj, reader);
                case 50:
                    return Read((FriendData)obj, reader);
                case 51:
                    return Read((FriendInfoData)obj, reader);
                case 52:
                    return Read((GameGuild)obj, reader);
                case 53:
                    return Read((GameGuildInfoAnswer)obj, reader);
                case 54:
                    return Read((GameGuildInfoRequest)obj, reader);
                case 55:
                    return Read((GameGuildInfoUpdateNotify)obj, reader);
                case 56:
                    return Read((GameGuildManagerAnswer)obj, reader);
                case 57:
                    return Read((GameGuildManagerNotify)obj, reader);
                case 58:
                    return Read((GameGuildManagerRequest)obj, reader);
                case 59:
                    return Read((GameGuildMember)obj, reader);
                case 60:
                    return Read((GameGuildMemberActivityNotify)obj, reader);
                case 61:
                    return Read((GamePlayer)obj, reader);
                case 62:
                    return Read((GetApplyFriendsAnswer)obj, reader);
                case 63:
                    return Read((GetApplyFriendsRequest)obj, reader);
                case 64:
                    return Read((GetExtraItem)obj, reader);
                case 65:
                    return Read((GetFriendDataAnswer)obj, reader);
                case 66:
                    return Read((GetFriendDataRequest)obj, reader);
                case 67:
                    return Read((GetFriendsAnswer)obj, reader);
                case 68:
                    return Read((GetFriendsRequest)obj, reader);
                case 69:
                    return Read((GetNewMsgListAnswer)obj, reader);
                case 70:
                    return Read((GetNewMsgListNotify)obj, reader);
                case 71:
                    return Read((GetNewMsgListRequest)obj, reader);
                case 72:
                    return Read((GetSynopsisPlayerInfoAnswer)obj, reader);
                case 73:
                    return Read((GetSynopsisPlayerInfoRequest)obj, reader);
                case 74:
                    return Read((GetTopAnswer)obj, reader);
                case 75:
                    return Read((GetTopGuildAnswer)obj, reader);
                case 76:
                    return Read((GetTopGuildRequest)obj, reader);
                case 77:
                    return Read((GetTopRequest)obj, reader);
                case 78:
                    return Read((GiftInfo)obj, reader);
                case 79:
                    return Read((GiftInfoAnswer)obj, reader);
                case 80:
                    return Read((GiftInfoRequest)obj, reader);
                case 81:
                    return Read((GuildRedPointNotify)obj, reader);
                case 82:
                    return Read((HandleAddFriendAnswer)obj, reader);
                case 83:
                    return Read((HandleAddFriendNotify)obj, reader);
                case 84:
                    return Read((HandleAddFriendRequest)obj, reader);
                case 85:
                    return Read((HandleInviteJoinTeamNotify)obj, reader);
                case 86:
                    return Read((HandleInviteJoinTeamRequest)obj, reader);
                case 87:
                    return Read((HorseRaceLampNotify)obj, reader);
                case 88:
                    return Read((InformFriendAnswer)obj, reader);
                case 89:
                    return Read((InformFriendRequest)obj, reader);
                case 90:
                    return Read((InitRobJobCard)obj, reader);
                case 91:
                    return Read((InitRobJobNotify)obj, reader);
                case 92:
                    return Read((IntIntME)obj, reader);
                case 93:
                    return Read((IntStrME)obj, reader);
                case 94:
                    return Read((InviteJoinTeamNotify)obj, reader);
                case 95:
                    return Read((InviteJoinTeamRequest)obj, reader);
                case 96:
                    return Read((InvitePlayerJoinGuildAnswer)obj, reader);
                case 97:
                    return Read((InvitePlayerJoinGuildNotify)obj, reader);
                case 98:
                    return Read((InvitePlayerJoinGuildRequest)obj, reader);
                case 99:
                    return Read((ItemUseInf)obj, reader);
                case 100:
                    return Read((ItemUseInfAnswer)obj, reader);
                case 101:
                    return Read((ItemUseInfRequest)obj, reader);
                case 102:
                    return Read((JobDataNotify)obj, reader);
                case 103:
                    return Read((JoinTeamAnswer)obj, reader);
                case 104:
                    return Read((JoinTeamNotify)obj, reader);
                case 105:
                    return Read((JoinTeamRequest)obj, reader);
                case 106:
                    return Read((LianliankanCard)obj, reader);
                case 107:
                    return Read((LianliankanCreateRoomRequest)obj, reader);
                case 108:
                    return Read((LianliankanEndGameNotify)obj, reader);
                case 109:
                    return Read((LianliankanPlayerExecRequest)obj, reader);
                case 110:
                    return Read((LianliankanPlayerInfo)obj, reader);
                case 111:
                    return Read((LianliankanProcessNotify)obj, reader);
                case 112:
                    return Read((LianliankanRoomInfo)obj, reader);
                case 113:
                    return Read((LianliankanRoomInfoNotify)obj, reader);
                case 114:
                    return Read((LianliankanqiPlayerExec)obj, reader);
                case 115:
                    return Read((LikeRelationShipAnswer)obj, reader);
                case 116:
                    return Read((LikeRelationShipRequest)obj, reader);
                case 117:
                    return Read((ListRecommendGameGuildAnswer)obj, reader);
                case 118:
                    return Read((ListRecommendGameGuildRequest)obj, reader);
                case 119:
                    return Read((LocalInfo)obj, reader);
                case 120:
                    return Read((LocalPlayerInfo)obj, reader);
                case 121:
                    return Read((LoginAnswer)obj, reader);
                case 122:
                    return Read((LoginRequest)obj, reader);
                case 123:
                    return Read((LotteryConfigItem)obj, reader);
                case 124:
                    return Read((LotteryDrawAnswer)obj, reader);
                case 125:
                    return Read((LotteryDrawRequest)obj, reader);
                case 126:
                    return Read((LotteryUIAnswer)obj, reader);
                case 127:
                    return Read((LotteryUIRequest)obj, reader);
                case 128:
                    return Read((ModifyAttribAnswer)obj, reader);
                case 129:
                    return Read((MsgBody)obj, reader);
                case 130:
                    return Read((NearLocalAnswer)obj, reader);
                case 131:
                    return Read((NearLocalRequest)obj, reader);
                case 132:
                    return Read((OnceSharedRequest)obj, reader);
                case 133:
                    return Read((PackageAnswer)obj, reader);
                case 134:
                    return Read((PackageChangeNotify)obj, reader);
                case 135:
                    return Read((PackageItemChangeData)obj, reader);
                case 136:
                    return Read((PackageRequest)obj, reader);
                case 137:
                    return Read((PayNotify)obj, reader);
                case 138:
                    return Read((PayTimesAnswer)obj, reader);
                case 139:
                    return Read((PayTimesAnswerItem)obj, reader);
                case 140:
                    return Read((PayTimesRequest)obj, reader);
                case 141:
                    return Read((PlayerEndSpeakNotify)obj, reader);
                case 142:
                    return Read((PlayerEndSpeakRequest)obj, reader);
                case 143:
                    return Read((PlayerExecAnswer)obj, reader);
                case 144:
                    return Read((PlayerExecNotify)obj, reader);
                case 145:
                    return Read((PlayerExecRequest)obj, reader);
                case 146:
                    return Read((PlayerOnlineChangeNotify)obj, reader);
                case 147:
                    return Read((PlayerSendMessageAnswer)obj, reader);
                case 148:
                    return Read((PlayerSendMessageNotify)obj, reader);
                case 149:
                    return Read((PlayerTaskAnswer)obj, reader);
                case 150:
                    return Read((PlayerTaskChangeNotify)obj, reader);
                case 151:
                    return Read((PlayerTaskItemData)obj, reader);
                case 152:
                    return Read((PlayerTaskRequest)obj, reader);
                case 153:
                    return Read((PlayerTaskRewardAnswer)obj, reader);
                case 154:
                    return Read((PlayerTaskRewardItem)obj, reader);
                case 155:
                    return Read((PlayerTaskRewardRequest)obj, reader);
                case 156:
                    return Read((ProcessData)obj, reader);
                case 157:
                    return Read((QuickJoinGameRequest)obj, reader);
                case 158:
                    return Read((QuitTmpMsgNotify)obj, reader);
                case 159:
                    return Read((QuitTmpMsgRequest)obj, reader);
                case 160:
                    return Read((RankItem)obj, reader);
                case 161:
                    return Read((ReadyFinishNotify)obj, reader);
                case 162:
                    return Read((ReceiveGameGuildJoinApplyNotify)obj, reader);
                case 163:
                    return Read((RegisterAnswer)obj, reader);
                case 164:
                    return Read((RegisterRequest)obj, reader);
                case 165:
                    return Read((RemotePlayerInfo)obj, reader);
                case 166:
                    return Read((RobJobNotify)obj, reader);
                case 167:
                    return Read((RoomGameInfo)obj, reader);
                case 168:
                    return Read((RoomInfo)obj, reader);
                case 169:
                    return Read((RoomMasterKillPlayerAnswer)obj, reader);
                case 170:
                    return Read((RoomMasterKillPlayerRequest)obj, reader);
                case 171:
                    return Read((RoomPlayerInfo)obj, reader);
                case 172:
                    return Read((RoomPwdSettingNotify)obj, reader);
                case 173:
                    return Read((RoomPwdSettingRequest)obj, reader);
                case 174:
                    return Read((SendGiftAnswer)obj, reader);
                case 175:
                    return Read((SendGiftLogAnswer)obj, reader);
                case 176:
                    return Read((SendGiftLogData)obj, reader);
                case 177:
                    return Read((SendGiftLogRequest)obj, reader);
                case 178:
                    return Read((SendGiftNotify)obj, reader);
                case 179:
                    return Read((SendGiftRequest)obj, reader);
                case 180:
                    return Read((SendLikeNotify)obj, reader);
                case 181:
                    return Read((SendLikeRequest)obj, reader);
                case 182:
                    return Read((SendMsgAnswer)obj, reader);
                case 183:
                    return Read((SendMsgRequest)obj, reader);
                case 184:
                    return Read((SendUnLikeNotify)obj, reader);
                case 185:
                    return Read((SendUnLikeRequest)obj, reader);
                case 186:
                    return Read((ServerInfo)obj, reader);
                case 187:
                    return Read((ServerListAnswer)obj, reader);
                case 188:
                    return Read((ServerNominateAnswer)obj, reader);
                case 189:
                    return Read((ShareInviteCodeAnswer)obj, reader);
                case 190:
                    return Read((ShareInviteCodeRequest)obj, reader);
                case 191:
                    return Read((SheriffJudgeSayOrderNotify)obj, reader);
                case 192:
                    return Read((SkillTriggerData)obj, reader);
                case 193:
                    return Read((StandNotify)obj, reader);
                case 194:
                    return Read((StartGameCdNotify)obj, reader);
                case 195:
                    return Read((StrBoolME)obj, reader);
                case 196:
                    return Read((StrIntME)obj, reader);
                case 197:
                    return Read((StrStrME)obj, reader);
                case 198:
                    return Read((SynopsisPlayerInfo)obj, reader);
                case 199:
                    return Read((SystemTimeNotify)obj, reader);
                case 200:
                    return Read((SystemTimeRequest)obj, reader);
                case 201:
                    return Read((UpdateRoleAnswer)obj, reader);
                case 202:
                    return Read((UpdateRoleRequest)obj, reader);
                case 203:
                    return Read((UploadLocalInfoRequest)obj, reader);
                case 204:
                    return Read((UsePackageItemAnswer)obj, reader);
                case 205:
                    return Read((UsePackageItemRequest)obj, reader);
                case 206:
                    return Read((UserGameData)obj, reader);
                case 207:
                    return Read((VoteNotify)obj, reader);
                case 208:
                    return Read((VsApplyYueNotify)obj, reader);
                case 209:
                    return Read((VsApplyYueRequest)obj, reader);
                case 210:
                    return Read((VsBeginNotify)obj, reader);
                case 211:
                    return Read((VsBeiYueNotify)obj, reader);
                case 212:
                    return Read((VsBeiYueOffLineNotify)obj, reader);
                case 213:
                    return Read((VsEndGameNotify)obj, reader);
                case 214:
                    return Read((VsFindPlayerNotify)obj, reader);
                case 215:
                    return Read((VsFindPlayerRequest)obj, reader);
                case 216:
                    return Read((VsGameCard)obj, reader);
                case 217:
                    return Read((VsGameLogAnswer)obj, reader);
                case 218:
                    return Read((VsGameLogData)obj, reader);
                case 219:
                    return Read((VsGameLogRequest)obj, reader);
                case 220:
                    return Read((VsGamePlayerCountData)obj, reader);
                case 221:
                    return Read((VsGamePlayerCountDataNotify)obj, reader);
                case 222:
                    return Read((VsGamePlayerExec)obj, reader);
                case 223:
                    return Read((VsGamePlayerExecNotify)obj, reader);
                case 224:
                    return Read((VsGamePlayerExecRequest)obj, reader);
                case 225:
                    return Read((VsGamePlayerInfo)obj, reader);
                case 226:
                    return Read((VsGameProcessData)obj, reader);
                case 227:
                    return Read((VsGameProcessDataNotify)obj, reader);
                case 228:
                    return Read((VsGameRoomInfo)obj, reader);
                case 229:
                    return Read((VsGameRoomInfoNotify)obj, reader);
                case 230:
                    return Read((VsPlayerPreparedRequest)obj, reader);
                case 231:
                    return Read((VsQuitNotify)obj, reader);
                case 232:
                    return Read((VsQuitRequest)obj, reader);
                case 233:
                    return Read((VsRandomGameAnswer)obj, reader);
                case 234:
                    return Read((VsRandomGameRequest)obj, reader);
                case 235:
                    return Read((VsYueAnswer)obj, reader);
                case 236:
                    return Read((VsYueRequest)obj, reader);
                case 237:
                    return Read((WelcomeNotify)obj, reader);
                case 238:
                    return Read((WorldLoginAnswer)obj, reader);
                case 239:
                    return Read((WorldLoginRequest)obj, reader);
                case 240:
                    return Read((WorldLogoutAnswer)obj, reader);
                case 241:
                    return Read((WorldLogoutRequest)obj, reader);
                case 242:
                    return Read((WuziqiCard)obj, reader);
                case 243:
                    return Read((WuziqiEndGameNotify)obj, reader);
                case 244:
                    return Read((WuziqiPlayerExecNotify)obj, reader);
                case 245:
                    return Read((WuziqiPlayerExecRequest)obj, reader);
                case 246:
                    return Read((WuziqiPlayerInfo)obj, reader);
                case 247:
                    return Read((WuziqiProcessData)obj, reader);
                case 248:
                    return Read((WuziqiProcessDataNotify)obj, reader);
                case 249:
                    return Read((WuziqiRoomInfo)obj, reader);
                case 250:
                    return Read((WuziqiRoomInfoNotify)obj, reader);
                case 251:
                    return Read((WuziqiqiPlayerExec)obj, reader);
                case 252:
                    return Read((changeHeadUrlAnswer)obj, reader);
                case 253:
                    return Read((changeHeadUrlRequest)obj, reader);
            }
            return null;
        }
    }
}
