// Stands in for the Umeng analytics SDK (Umeng.Analytics, Umeng.GA): no statistics are sent.
namespace Umeng
{
    public class Analytics
    {
        public static void StartWithAppKeyAndChannelId(string appKey, string channelId)
        {
        }
    }

    public class GA : Analytics
    {
        public enum PaySource
        {
            WeChat = 4,
        }

        public static void Pay(double cash, PaySource source, double coin)
        {
        }

        public static void Buy(string item, int amount, double price)
        {
        }
    }
}
