// Stands in for the game's world server: package, shop, gifts, sign-in, lottery, share and CD keys.
using System;
using System.Collections.Generic;
using System.Linq;
using protocol.v2;

namespace GameServer
{
    public static class Items
    {
        public class ItemConfig
        {
            public int id;
            public int price;
            public int charms;
            public bool rename;

            public ItemConfig(int id, int price, int charms = 0, bool rename = false)
            {
                this.id = id;
                this.price = price;
                this.charms = charms;
                this.rename = rename;
            }
        }

        /// <summary>
        /// The shop, by the client's item config ids (StreamingAssets/config/ItemConfigNew.json,
        /// GiftConfig.json; the rename card is ENUM_PropID.HighRename): price in diamonds, and for
        /// gifts the charm each gives.
        /// </summary>
        public static readonly ItemConfig[] Shop =
        {
            new ItemConfig(101, 5, 1),
            new ItemConfig(102, 20, 10),
            new ItemConfig(201, 30),
            new ItemConfig(202, 20),
            new ItemConfig(301, 10),
            new ItemConfig(501, 20, 0, true),
        };
        /// <summary>
        /// Diamonds and experience are config items too; granting them raises the attribute.
        /// </summary>
        const int Diamond = 800;
        const int Experience = 900;
        /// <summary>
        /// A real-world item (a phone card): its holder applies for it once with name and address.
        /// </summary>
        const int RealItem = 502;

        /// <summary>
        /// Seven days of sign-in rewards as QianDaoConfig.json has them: item config id and count.
        /// </summary>
        static readonly int[][] CheckInRewards =
        {
            new[] { Diamond, 10 }, new[] { Diamond, 20 }, new[] { 201, 1 }, new[] { Diamond, 30 },
            new[] { 202, 1 }, new[] { Diamond, 40 }, new[] { 301, 1 },
        };

        /// <summary>
        /// The lottery wheel: slot id, item config id, count.
        /// </summary>
        static readonly int[][] Lottery =
        {
            new[] { 1, 101, 1 }, new[] { 2, Diamond, 5 }, new[] { 3, 102, 1 }, new[] { 4, 201, 1 },
            new[] { 5, 301, 1 }, new[] { 6, RealItem, 1 },
        };
        const int LotteryPrice = 5;

        /// <summary>
        /// CD keys and the diamonds each gives; each key once per player.
        /// </summary>
        static readonly Dictionary<string, int> Codes = new Dictionary<string, int>
        {
            { "WELCOME", 50 },
        };

        static int nextSlotId = 1;

        public static ItemConfig Find(int id)
        {
            return Shop.FirstOrDefault(i => i.id == id);
        }

        public static void GiveStartItems(Player player)
        {
            Add(player, 501, 1, false);
            Add(player, 101, 5, false);
        }

        /// <summary>
        /// Adds count of an item to the player's package, sending the package again when notify is
        /// set.
        /// </summary>
        public static void Add(Player player, int itemId, int count, bool notify = true)
        {
            if (itemId == Diamond)
            {
                AddMoney(player, count);
                return;
            }
            if (itemId == Experience)
            {
                player.info.exp += count;
                WorldServer.SendAttrib(player, AttribType.EXP, player.info.exp);
                return;
            }
            PackageItemChangeData slot = player.package.Values.FirstOrDefault(s => s.configItemId == itemId);
            if (slot == null)
            {
                slot = new PackageItemChangeData();
                slot.id = nextSlotId++;
                slot.configItemId = itemId;
                slot.gotTime = GameState.Now();
                player.package[slot.id] = slot;
            }
            slot.finalNum += count;
            if (notify)
            {
                SendPackage(player);
            }
        }

        /// <summary>
        /// Takes num of the slot's item away, removing the slot when it runs out.
        /// </summary>
        public static bool Take(Player player, PackageItemChangeData slot, int num)
        {
            if (slot == null || num <= 0 || slot.finalNum < num)
            {
                return false;
            }
            slot.finalNum -= num;
            if (slot.finalNum == 0)
            {
                player.package.Remove(slot.id);
            }
            return true;
        }

        public static void AddMoney(Player player, int diamonds)
        {
            player.info.money += diamonds;
            WorldServer.SendAttrib(player, AttribType.MONEY, player.info.money);
        }

        public static void OnPackage(Connection conn, PackageRequest request)
        {
            SendPackage(conn.player);
        }

        /// <summary>
        /// The whole package; the client replaces its bag with it, so it also serves after each
        /// change.
        /// </summary>
        public static void SendPackage(Player player)
        {
            PackageAnswer answer = new PackageAnswer();
            foreach (PackageItemChangeData slot in player.package.Values)
            {
                slot.changeType = PackageChangeType.INIT;
                slot.changeNum = slot.finalNum;
                answer.pkg.Add(slot);
            }
            player.Send(CommandID.PACKAGE_ANSWER, answer);
        }

        public static void OnItemUseInf(Connection conn, ItemUseInfRequest request)
        {
            conn.Send(CommandID.ITEMUSEINF_ANSWER, new ItemUseInfAnswer());
        }

        /// <summary>
        /// How often each diamond pack was bought; billing answers unpaid, so always none.
        /// </summary>
        public static void OnPayTimes(Connection conn, PayTimesRequest request)
        {
            conn.Send(CommandID.PAY_TIMES_ANSWER, new PayTimesAnswer());
        }

        public static void OnBuyItems(Connection conn, BuyItemsRequest request)
        {
            BuyItemsAnswer answer = new BuyItemsAnswer();
            ItemConfig item = Find(request.item_id);
            Player player = conn.player;
            if (item == null)
            {
                answer.errorBuyItems = BuyItemsError.error_not_find;
            }
            else if (request.item_num <= 0 || request.item_num > 99)
            {
                answer.errorBuyItems = BuyItemsError.error_num_invalid;
            }
            else if (player.info.money < item.price * request.item_num)
            {
                answer.errorBuyItems = BuyItemsError.error_short_of_price;
            }
            else
            {
                AddMoney(player, -item.price * request.item_num);
                Add(player, item.id, request.item_num);
                answer.errorBuyItems = BuyItemsError.error_ok;
            }
            conn.Send(CommandID.BUY_ITEMS_ANSWER, answer);
        }

        /// <summary>
        /// State 0 uses num of the slot's item; the rename card renames the role to extInfo.
        /// State 1: no such item or too few; 2: the new name is empty or taken.
        /// </summary>
        public static void OnUsePackageItem(Connection conn, UsePackageItemRequest request)
        {
            Player player = conn.player;
            UsePackageItemAnswer answer = new UsePackageItemAnswer();
            answer.id = request.id;
            PackageItemChangeData slot;
            player.package.TryGetValue(request.id, out slot);
            ItemConfig item = slot != null ? Find(slot.configItemId) : null;
            answer.itemId = slot != null ? slot.configItemId : 0;
            if (slot == null || slot.finalNum < request.num || request.num <= 0)
            {
                answer.state = 1;
            }
            else if (item != null && item.rename && !Social.CanRename(player, request.extInfo))
            {
                answer.state = 2;
            }
            else
            {
                if (item != null && item.rename)
                {
                    player.info.name = request.extInfo;
                    answer.extInfo = request.extInfo;
                }
                Take(player, slot, request.num);
                answer.state = 0;
                SendPackage(player);
            }
            conn.Send(CommandID.USE_PACKAGE_ITEM_ANSWER, answer);
        }

        /// <summary>
        /// A claim for the real-world item in a package slot: success once with name and phone
        /// given; then "already applied".
        /// </summary>
        public static void OnApplyGetItem(Connection conn, ApplyGetItemRequest request)
        {
            ApplyGetItemAnswer answer = new ApplyGetItemAnswer();
            answer.packId = request.packId;
            PackageItemChangeData slot;
            conn.player.package.TryGetValue(request.packId, out slot);
            if (slot == null || slot.configItemId != RealItem)
            {
                answer.error = ApplyGetItemError.ApplyGetItemError_Failed;
            }
            else if (slot.hasApplyGetItem != 0)
            {
                answer.error = ApplyGetItemError.ApplyGetItemError_Standout;
            }
            else if (string.IsNullOrEmpty(request.name) || string.IsNullOrEmpty(request.telNo))
            {
                answer.error = ApplyGetItemError.ApplyGetItemError_Parameter;
            }
            else
            {
                slot.hasApplyGetItem = 1;
                Connection.Log("apply: {0} asks for item {1}: {2}, {3}, {4}", conn.player.uid, slot.configItemId, request.name, request.telNo, request.address);
                answer.error = ApplyGetItemError.ApplyGetItemError_Success;
            }
            conn.Send(CommandID.APPLY_GET_ITEM_ANSWER, answer);
        }

        public static void OnGiftInfo(Connection conn, GiftInfoRequest request)
        {
            Player player = GameState.FindPlayer(request.playerId) ?? conn.player;
            GiftInfoAnswer answer = new GiftInfoAnswer();
            // Every gift is listed, none received yet as 0: the client counts later gifts onto these.
            foreach (ItemConfig item in Shop.Where(i => i.charms > 0))
            {
                GiftInfo gift = player.gifts.FirstOrDefault(g => g.itemIds == item.id);
                if (gift == null)
                {
                    gift = new GiftInfo();
                    gift.itemIds = item.id;
                    player.gifts.Add(gift);
                }
                answer.getGift.Add(gift);
            }
            conn.Send(CommandID.GIFT_INFO_ANSWER, answer);
        }

        /// <summary>
        /// A gift is paid from the package when the sender holds it, else in diamonds; the receiver
        /// gains its charm and the sender the same as local-tyrant points.
        /// </summary>
        public static void OnSendGift(Connection conn, SendGiftRequest request)
        {
            Player player = conn.player;
            Player target = GameState.FindPlayer(request.playerId);
            ItemConfig item = Find(request.giftId);
            SendGiftAnswer answer = new SendGiftAnswer();
            PackageItemChangeData slot = player.package.Values.FirstOrDefault(s => s.configItemId == request.giftId);
            if (target == null || item == null || item.charms == 0)
            {
                answer.sendResult = SendResult.GIFT_NON_EXISTENT;
            }
            else if (request.giftNum <= 0)
            {
                answer.sendResult = SendResult.INVALID_QUANTITY;
            }
            else if ((slot == null || slot.finalNum < request.giftNum) && player.info.money < item.price * request.giftNum)
            {
                answer.sendResult = SendResult.DIAMOND_NOT_ENOUGH;
            }
            else
            {
                if (slot != null && slot.finalNum >= request.giftNum)
                {
                    Take(player, slot, request.giftNum);
                }
                else
                {
                    AddMoney(player, -item.price * request.giftNum);
                }
                int charms = item.charms * request.giftNum;
                target.info.charms += charms;
                player.info.localTyrant += charms;
                GiftInfo gift = target.gifts.FirstOrDefault(g => g.itemIds == item.id);
                if (gift == null)
                {
                    gift = new GiftInfo();
                    gift.itemIds = item.id;
                    target.gifts.Add(gift);
                }
                gift.itemNums += request.giftNum;
                Tasks.Progress(player, Tasks.SendGift);
                SendGiftLogData log = new SendGiftLogData();
                log.senderId = player.uid;
                log.senderName = player.info.name;
                log.giftId = item.id;
                log.num = request.giftNum;
                log.time = GameState.Now();
                target.giftLogs.Insert(0, log);

                answer.sendResult = SendResult.SUCCESS;
                answer.myLocalTyrant = player.info.localTyrant;
                answer.otherCharms = target.info.charms;
                answer.otherLocalTyrant = target.info.localTyrant;
                answer.giftInfo = new GiftInfo();
                answer.giftInfo.itemIds = item.id;
                answer.giftInfo.itemNums = request.giftNum;

                SendGiftNotify notify = new SendGiftNotify();
                notify.onRoom = player.room != null ? player.room.id : 0;
                notify.giftInfo = answer.giftInfo;
                notify.sendGiftPlayerId = player.uid;
                notify.sendGiftPlayerName = player.info.name;
                notify.getGiftPlayerId = target.uid;
                notify.getGiftPlayerName = target.info.name;
                notify.charms = target.info.charms;
                notify.message = string.Empty;
                if (player.room != null && player.room == target.room)
                {
                    player.room.Broadcast(CommandID.SEND_GIFT_NOTIFY, notify);
                }
                else
                {
                    target.Send(CommandID.SEND_GIFT_NOTIFY, notify);
                    if (target != player)
                    {
                        player.Send(CommandID.SEND_GIFT_NOTIFY, notify);
                    }
                }
            }
            conn.Send(CommandID.SEND_GIFT_ANSWER, answer);
        }

        public static void OnSendGiftLog(Connection conn, SendGiftLogRequest request)
        {
            Player player = GameState.FindPlayer(request.playerId) ?? conn.player;
            SendGiftLogAnswer answer = new SendGiftLogAnswer();
            answer.logs.AddRange(player.giftLogs.Take(50));
            conn.Send(CommandID.SEND_GIFT_LOG_ANSWER, answer);
        }

        static bool CheckedInToday(Player player)
        {
            return player.lastCheckIn.Date == DateTime.Now.Date;
        }

        public static void OnCurrCheckInInfo(Connection conn, CurrCheckInInfoRequest request)
        {
            conn.Send(CommandID.CURR_CHECK_IN_INFO_ANSWER, CheckInInfo(conn.player));
        }

        public static CurrCheckInInfoAnswer CheckInInfo(Player player)
        {
            CurrCheckInInfoAnswer answer = new CurrCheckInInfoAnswer();
            for (int i = 0; i < CheckInRewards.Length; i++)
            {
                CheckConfig config = new CheckConfig();
                config.day = i + 1;
                config.itemType = CheckInRewards[i][0];
                config.intemCount = CheckInRewards[i][1];
                answer.checkConfig.Add(config);
            }
            answer.day = CheckedInToday(player) ? player.checkInDay : player.checkInDay % CheckInRewards.Length + 1;
            answer.gotReward = CheckedInToday(player);
            return answer;
        }

        /// <summary>
        /// One sign-in a day; the days run round the seven rewards.
        /// </summary>
        public static void OnCheckIn(Connection conn, CheckInRequest request)
        {
            Player player = conn.player;
            CheckInAnswer answer = new CheckInAnswer();
            if (CheckedInToday(player))
            {
                answer.succ = false;
            }
            else
            {
                player.checkInDay = player.checkInDay % CheckInRewards.Length + 1;
                player.lastCheckIn = DateTime.Now;
                int[] reward = CheckInRewards[player.checkInDay - 1];
                Add(player, reward[0], reward[1]);
                answer.succ = true;
                answer.itemId = reward[0];
                answer.getItemCount = reward[1];
            }
            conn.Send(CommandID.CHECK_IN_ANSWER, answer);
        }

        static LotteryUIAnswer LotteryInfo(Player player)
        {
            LotteryUIAnswer answer = new LotteryUIAnswer();
            foreach (int[] slot in Lottery)
            {
                LotteryConfigItem item = new LotteryConfigItem();
                item.id = slot[0];
                item.itemId = slot[1];
                item.count = slot[2];
                answer.configItems.Add(item);
            }
            answer.dailyFreeTimes = player.freeLotteryTimes;
            return answer;
        }

        public static void OnLotteryUI(Connection conn, LotteryUIRequest request)
        {
            conn.Send(CommandID.LOTTERY_UI_ANSWER, LotteryInfo(conn.player));
        }

        /// <summary>
        /// Draws 1 or 10 times; free draws go first, the rest cost diamonds.
        /// </summary>
        public static void OnLotteryDraw(Connection conn, LotteryDrawRequest request)
        {
            Player player = conn.player;
            LotteryDrawAnswer answer = new LotteryDrawAnswer();
            int times = request.times == 10 ? 10 : 1;
            int free = Math.Min(times, player.freeLotteryTimes);
            int cost = (times - free) * LotteryPrice;
            answer.times = times;
            if (player.info.money < cost)
            {
                answer.errorCode = LotteryDrawAnswerErrorCode.ERROR_GOLD_NOT_ENOUGH;
            }
            else
            {
                player.freeLotteryTimes -= free;
                if (cost > 0)
                {
                    AddMoney(player, -cost);
                }
                for (int i = 0; i < times; i++)
                {
                    int[] slot = Lottery[GameState.random.Next(Lottery.Length)];
                    Add(player, slot[1], slot[2]);
                    LotteryConfigItem reward = new LotteryConfigItem();
                    reward.id = slot[0];
                    reward.itemId = slot[1];
                    reward.count = slot[2];
                    answer.rewards.Add(reward);
                }
                answer.errorCode = LotteryDrawAnswerErrorCode.OK;
            }
            answer.uiAnswer = LotteryInfo(player);
            conn.Send(CommandID.LOTTERY_DRAW_ANSWER, answer);
        }

        /// <summary>
        /// The first share gives one more free draw.
        /// </summary>
        public static void OnShareInviteCode(Connection conn, ShareInviteCodeRequest request)
        {
            ShareInviteCodeAnswer answer = new ShareInviteCodeAnswer();
            answer.state = Share(conn.player) ? 0 : 1;
            conn.Send(CommandID.SHARE_INVITE_CODE_ANSWER, answer);
        }

        public static void OnOnceShared(Connection conn, OnceSharedRequest request)
        {
            Share(conn.player);
        }

        static bool Share(Player player)
        {
            if (player.shared)
            {
                return false;
            }
            player.shared = true;
            player.freeLotteryTimes++;
            return true;
        }

        public static void OnExchange(Connection conn, ExchangeRequest request)
        {
            Player player = conn.player;
            ExchangeAnswer answer = new ExchangeAnswer();
            string code = (request.code ?? string.Empty).Trim().ToUpperInvariant();
            int gold;
            if (!Codes.TryGetValue(code, out gold))
            {
                answer.errorCode = ExchangeErrorCode.error_not_find;
            }
            else if (player.usedCodes.Contains(code))
            {
                answer.errorCode = ExchangeErrorCode.error_used;
            }
            else
            {
                player.usedCodes.Add(code);
                AddMoney(player, gold);
                answer.errorCode = ExchangeErrorCode.error_ok;
                answer.gold = gold;
            }
            conn.Send(CommandID.EXCHANGE_ANSWER, answer);
        }
    }
}
