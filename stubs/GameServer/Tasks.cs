// Stands in for the game's world server: the daily tasks and their rewards.
using System.Linq;
using protocol.v2;

namespace GameServer
{
    public static class Tasks
    {
        /// <summary>
        /// Task config id, how many times it must be done, reward item id and count (800 is
        /// diamonds).
        /// Config 1: play rounds; 2: win a round; 3: send a gift.
        /// </summary>
        static readonly int[][] Daily =
        {
            new[] { 3, 1, 101, 2 },
            new[] { 1, 3, 800, 20 },
            new[] { 2, 1, 800, 30 },
        };
        public const int PlayRound = 1;
        public const int WinRound = 2;
        public const int SendGift = 3;
        /// <summary>
        /// The box (reward request id -1) opens once all tasks are rewarded.
        /// </summary>
        const int BoxItem = 201;

        public static void Init(Player player)
        {
            foreach (int[] config in Daily)
            {
                PlayerTaskItemData task = new PlayerTaskItemData();
                task.id = config[0];
                task.configId = config[0];
                task.totalNum = config[1];
                PlayerTaskRewardItem reward = new PlayerTaskRewardItem();
                reward.itemId = config[2];
                reward.num = config[3];
                task.rewardItems.Add(reward);
                player.tasks.Add(task);
            }
        }

        public static void OnPlayerTask(Connection conn, PlayerTaskRequest request)
        {
            PlayerTaskAnswer answer = new PlayerTaskAnswer();
            answer.tasks.AddRange(conn.player.tasks);
            answer.bxRewarded = conn.player.boxRewarded;
            conn.Send(CommandID.PLAYER_TASK_ANSWER, answer);
        }

        /// <summary>
        /// Rewards a finished task once; id -1 asks for the box. Anything else answers with no
        /// reward items.
        /// </summary>
        public static void OnPlayerTaskReward(Connection conn, PlayerTaskRewardRequest request)
        {
            Player player = conn.player;
            PlayerTaskRewardAnswer answer = new PlayerTaskRewardAnswer();
            answer.id = request.id;
            answer.reward = string.Empty;
            if (request.id == -1)
            {
                if (!player.boxRewarded && player.tasks.All(t => t.reward))
                {
                    player.boxRewarded = true;
                    Items.Add(player, BoxItem, 1);
                    PlayerTaskRewardItem item = new PlayerTaskRewardItem();
                    item.itemId = BoxItem;
                    item.num = 1;
                    answer.rewardItems.Add(item);
                }
            }
            else
            {
                PlayerTaskItemData task = player.tasks.FirstOrDefault(t => t.id == request.id);
                if (task != null && !task.reward && task.curNum >= task.totalNum)
                {
                    task.reward = true;
                    foreach (PlayerTaskRewardItem item in task.rewardItems)
                    {
                        Items.Add(player, item.itemId, item.num);
                    }
                    answer.rewardItems.AddRange(task.rewardItems);
                    Notify(player, task);
                }
            }
            conn.Send(CommandID.PLAYER_TASK_REWARD_ANSWER, answer);
        }

        /// <summary>
        /// Counts one more of a task and pushes the changed task to the player.
        /// </summary>
        public static void Progress(Player player, int configId)
        {
            PlayerTaskItemData task = player.tasks.FirstOrDefault(t => t.configId == configId);
            if (task == null || task.curNum >= task.totalNum)
            {
                return;
            }
            task.curNum++;
            Notify(player, task);
        }

        /// <summary>
        /// Pushes a changed task (progress or reward taken) to the player, who redraws it.
        /// </summary>
        static void Notify(Player player, PlayerTaskItemData task)
        {
            PlayerTaskChangeNotify notify = new PlayerTaskChangeNotify();
            notify.tasks.Add(task);
            notify.bxRewarded = player.boxRewarded;
            player.Send(CommandID.PLAYER_TASK_CHANGE_NOTIFY, notify);
        }
    }
}
