/*
 * Connects the game's C# systems to its Lua scripts through static members. Outbound messages go
 * to Lua functions by module and function name through Util.CallMethod. Inbound calls from Lua
 * read game state, such as the local player, room players and UI roots, or start UI panels,
 * game-mode switches, reconnects, payments and logout. Static fields carry state between calls:
 * the information-panel callbacks, the end-game data and the gift delegate. Each of these is
 * assigned by one caller and read later by another.
 */
using System.Collections.Generic;
using System.IO;
using agora_gaming_rtc;
using protocol.v2;
using System;
using System.Collections;
using CALVADOR;
using LuaInterface;
using Newtonsoft.Json;
using LuaFramework;
namespace BridgeFrame
{
    public class MidBridge
    {
        #region 切卡给lua
        /// <summary>
        /// The command and the optional parameter go as exactly two arguments, so an omitted
        /// parameter still arrives as a null second argument.
        /// </summary>
        public static void SendCmdToLua(string cmd, object param = null)
        {
            Util.CallMethod("Bridge", "SendCmdToLua", new object[] { cmd, param });
        }
        
        /// <summary>
        /// The params array is not spread: it goes as one element beside cmd, so Lua receives the
        /// command plus one array argument.
        /// </summary>
        public static void SendCmdToLuaEx(string cmd, params object[] param)
        {
            Util.CallMethod("Bridge", "SendCmdToLua", new object[] { cmd, param });
        }
        #endregion

        #region 获取玩家自身数据
        
        public static protocol.v2.LocalPlayerInfo GetLocalPlayerInfo()
        {
            return DataPool.Instance.localPlayer;
        }

        #endregion

        #region 获取头像
        /// <summary>
        /// On success the asset's reference count is raised before use. The texture becomes a
        /// sprite covering the full texture, pivoted at its centre at 100 pixels per unit. The
        /// callback then receives the sprite and the web asset itself. On failure the callback gets
        /// one argument and no sprite.
        /// </summary>
        public static void RequestGuildIcon(string _portrait, LuaFunction luafunc)
        {
            CALVADOR.SimpleWebAssetManager.RequestPhoto(_portrait, (bool success, CALVADOR.SimpleWebAssetManager.WebAsset webitem) =>
            {
                if (success)
                {
                    webitem.AddRef();
                    UnityEngine.Texture temp = webitem.Asset as UnityEngine.Texture;
                    var sprite = UnityEngine.Sprite.Create(temp as UnityEngine.Texture2D,
                        new UnityEngine.Rect(0, 0, temp.width, temp.height), new UnityEngine.Vector2(0.5f, 0.5f), 100f);
                    if (luafunc != null)
                        luafunc.Call(true, sprite, webitem);
                }
                else
                {
                    if (luafunc != null)
                        luafunc.Call(true);
                }
            }, null);
        }

        /// <summary>
        /// Works like RequestGuildIcon, but through WebAssetManager, and the callback receives only
        /// the sprite, not the web asset.
        /// </summary>
        public static void RequestPhotoIcon(string _portrait, LuaFunction luafunc)
        {
            CALVADOR.WebAssetManager.RequestPhoto(_portrait, (bool success, CALVADOR.WebAssetManager.WebAsset webitem) =>
            {
                if (success)
                {
                    webitem.AddRef();
                    UnityEngine.Texture temp = webitem.Asset as UnityEngine.Texture;
                    var sprite = UnityEngine.Sprite.Create(temp as UnityEngine.Texture2D,
                        new UnityEngine.Rect(0, 0, temp.width, temp.height), new UnityEngine.Vector2(0.5f, 0.5f), 100f);
                    if (luafunc != null)
                        luafunc.Call(true, sprite);
                }
                else
                {
                    if (luafunc != null)
                        luafunc.Call(true);
                }
            }, null);
        }

        #endregion

        #region 显示对应玩家信息
        /// <summary>
        /// Overwrites the shared close callback and leaves ShowInformationUI_SendFunc as the last
        /// friend call set it.
        /// </summary>
        public static void ShowInformationUI(int uid, LuaFunction luafunc)
        {
            ShowInformationUI_CloseFunc = luafunc;
            StrangerInformation.ShowUI(uid);
        }
        public static void ShowFriendInformationUI(int uid, LuaFunction luafunc, LuaFunction luafuncSend)
        {
            ShowInformationUI_CloseFunc = luafunc;
            ShowInformationUI_SendFunc = luafuncSend;
            StrangerInformation.ShowUI(uid);
        }
        /// <summary>
        /// Both fields hold the callbacks from the most recent call to either Show method; each
        /// call replaces the earlier value.
        /// </summary>
        public static LuaFunction ShowInformationUI_CloseFunc = null;
        public static LuaFunction ShowInformationUI_SendFunc = null;
        #endregion

        #region 显示主界面或其他UI
        /// <summary>
        /// Returns null when the main UI is missing, destroyed (Unity's implicit bool check) or any
        /// exception is thrown, so callers must test for null.
        /// </summary>
        public static UnityEngine.Transform GetMainUI()
        {
            try
            {
                if (UIManger.Instance.mainUI)
                    return UIManger.Instance.mainUI.transform;
            }
            catch (Exception e)
            { }
            return null;
        }

        /// <summary>
        /// Returns null unless the current game mode is a RoomMode that has a room UI, or if any
        /// exception occurs.
        /// </summary>
        public static UnityEngine.Transform GetRoomUI()
        {
            try
            {
                var roomMode = GameMode.currentMode as RoomMode;
                if (roomMode != null)
                    if (roomMode.roomUI != null)
                        return roomMode.roomUI.transform;
            }
            catch (Exception e)
            {

            }
            return null;
        }


        #endregion

        #region 房间相关
        /// <summary>
        /// 尝试进入房间
        /// </summary>
        /// <param name="roomId"></param>
        public static void TryEnterRoom(int roomId)
        {
            GameBackend.TryEnterRoom(roomId);
        }

        /// <summary>
        /// 尝试加入组队
        /// </summary>
        /// <param name="teamId"></param>
        public static void TryJoinTeam(int teamId, bool needPwd = false, int pwd = 0, bool isShowTip = true)
        {
            GameBackend.TryJoinTeam(teamId, needPwd, pwd, isShowTip);
        }

        #endregion

        #region 大厅相关
        /// <summary>
        /// 登出世界
        /// </summary>
        public static void OnLogoutWorld()
        {
            GameBackend.networkLayer.Close();
            // The old connection is closed first, then a new one is opened to the stored game
            // server address. The world login request is sent only if the connection succeeds; a
            // failed connect ends here with no retry.
            GameBackend.networkLayer.Connect(DataPool.Instance.GameServerInfo.serverIP, DataPool.Instance.GameServerInfo.serverPort, succuss =>
            {
                if (succuss)
                {
                    GameBackend.RequestLoginWorld();
                }
            }
                );
        }
        #endregion

        #region 游戏内容切换

        /// <summary>
        /// The mode instance returned by ChangeGameMode is discarded; only the switch matters. The
        /// same holds for the two methods below.
        /// </summary>
        public static void ChangeGameMode_RoomMode()
        {
            var roomMode = GameMode.ChangeGameMode<RoomMode>();
        }

        public static void ChangeGameMode_WorldMode()
        {
            var worldMode = GameMode.ChangeGameMode<WorldMode>();
        }

        public static void ChangeGameMode_LobbyMode()
        {
            var lobbyMode = GameMode.ChangeGameMode<LobbyMode>();
        }
        #endregion

        #region 房间密码输入框

        public static RoomPwdDlg GetRoomPwdDlg()
        {
            return GUIManager.Instance.GetTopUI<RoomPwdDlg>();
        }

        #endregion

        #region 获取房间内玩家信息
        /// <summary>
        /// 获取玩家信息
        /// </summary>
        /// <param name="playerId"></param>
        /// <returns></returns>
        public static RoomPlayerInfo GetRoomPlayerInfo(int playerId)
        {
            // Returns null when the current mode is not a RoomMode, so calls made outside a room
            // yield no player.
            var roomMode = GameMode.currentMode as RoomMode;
            if (roomMode != null)
            {
                return roomMode.getRoomPlayerInfo(playerId);
            }
            return null;
        }

        /// <summary>
        /// 获取玩家信息
        /// </summary>
        /// <param name="sitNo"></param>
        /// <returns></returns>
        public static RoomPlayerInfo GetRoomPlayerInfoBySitNo(int sitNo)
        {
            var roomMode = GameMode.currentMode as RoomMode;
            if (roomMode != null)
            {
                return roomMode.getRoomPlayerInfoBySitNo(sitNo);
            }
            return null;
        }

        #endregion

        #region  底层声网声音管理器回调
        /// <summary>
        /// Forwards the voice volume report unchanged to the Lua RoomView module as three
        /// arguments.
        /// </summary>
        public static void OnAMGVoiceChange(AudioVolumeInfo[] speakers, int speakerNumber, int totalVolume)
        {
            Util.CallMethod("RoomView", "OnAMGVoiceChange", new object[] {speakers,speakerNumber,totalVolume});
        }
        #endregion

        #region 显示玩家阵亡
        /// <summary>
        /// 显示阵亡信息
        /// </summary>
        /// <param name="targets">数据</param>
        /// <param name="playerState">自己的状态</param>
        /// <param name="playerJobGoodOrBad">自己的状态好坏</param>
        public static void DeathInformationUI_ShowUI(DeathData[] targets, int playerState, int playerJobGoodOrBad = 0)
        {
            // The array is copied into a list. An empty array becomes null for the UI, so zero
            // entries means "no data", not an empty list. The two ints are cast to enums without
            // range checks.
            List<DeathData> _DeathData = new List<DeathData>();
            foreach (var item in targets)
            {
                _DeathData.Add(item);
            }
            DeathInformationUI.ShowUI(_DeathData.Count > 0 ? _DeathData : null, (PlayerState)playerState, (PlayerJobGoodOrBad)playerJobGoodOrBad);
        }

        #endregion

        #region 结算界面

        /// <summary>
        /// Must be assigned before SettlementUI_ShowUI runs; otherwise the settlement UI receives
        /// null.
        /// </summary>
        public static EndGameNotify dataEndGameNotify = null;
        public static void SettlementUI_ShowUI()
        {
            SettlementUI.ShowUI(dataEndGameNotify);
        }

        #endregion
    
        #region  确认职业

        public static void ConfirmJobUI_ShowUI(int job)
        {
            ConfirmJobUI.ShowUI((Job)job);
        }
        #endregion

        #region 弃票验身份UI
        public static void NotesIdentity2UI_ShowUI(RemotePlayerInfo info,int uid,int sitNo,bool _kickPlayer) 
        {
            NotesIdentity2UI.ShowUI(info, uid, sitNo, _kickPlayer);
        }

        public static void PollResultsUI_ShowUI(int playerCount, int idiotUid)
        {
            PollResultsUI.ShowUI(playerCount,idiotUid);
        }
        #endregion

        public static System.Action<GiftPlayerInfo> handleGiftPlayerInfo;
        /// <summary>
        /// The uid argument is unused; the gift info goes only to the single subscribed handler,
        /// and nothing happens when none is set.
        /// </summary>
        public static void NotiyGiftPlayerInfo(int uid,GiftPlayerInfo giftPlayerInfo)
        {
            if(MidBridge.handleGiftPlayerInfo!=null)
            {
                MidBridge.handleGiftPlayerInfo(giftPlayerInfo);
            }
        }
        #region 选择玩家换座位
        public static void SendRoomChange(int site, int uid)
        {
            // Stores the uid under the seat number, e.g. site 3 and uid 1001 sets playerSitNo[3] =
            // 1001, replacing whoever was recorded there.
            GiftHitPanel.playerSitNo[site] = uid;
        }

        #endregion

        #region 登录世界
        public static void RequestEnterWorld()
        {
            GameBackend.RequestEnterWorld();
        }

        #endregion

        #region 支付

        public static void BuyDiamond(int id)
        {
            RechargeItem_data item = null;

            // Linear scan over the recharge config values for the entry whose id matches. The
            // first match is taken.
            foreach (var ition in ConfigManager.RechargeConfig)
            {
                if (ition.Value.id == id)
                {
                    UnityEngine.Debug.Log("------------------anzhuo--id" + id);
                    item = ition.Value;
                    break;
                }
            }
            // An unknown id returns silently: no payment and no loading indicator.
            if (item == null)
                return;
            WechatPlatform.defaultPlatform.Pay(item.id, 0, string.Empty, string.Empty, string.Empty);
            LoadingIndicator.Show(L10N.Localize("请求支付..."));
            // The indicator is hidden after a fixed 20 seconds, whatever the payment result.
            CoroutineManager.Add(HideLoadingDelay(20f));
        }

        private static IEnumerator HideLoadingDelay(float time)
        {
            yield return new UnityEngine.WaitForSeconds(time);
            LoadingIndicator.Hide(true);
        }
        #endregion

        #region 登出
        public static void LogOut()
        {
            // The flag is set before Lua is told to log out, so code reacting to the command
            // already sees the platform logout state.
            DataPool.Instance.PlatLogOut = true;

            SendCmdToLua("logout");

            // The switch to LogonMode and the account logout run only after the Empty scene has
            // finished loading.
            StreamingSceneManager.LoadingScene("Empty", null, (s) =>
            {
                GameMode.ChangeGameMode<LogonMode>().LogoutAccount();
            });
        }
        #endregion
        public static string GetNowToShortDateString()
        {
            // The format follows the current culture, so the string differs between device
            // locales.
            return DateTime.Now.ToShortDateString().ToString();
        }

        public static void Quit()
        {
            // Ends the player application; in the Unity editor the call has no effect.
            UnityEngine.Application.Quit();
        }
    }


    
}
