/*
 * A lazily created singleton that relays server answers to the subscribers of its answer event.
 */
using ProtoBuf;

public class Lottery_Logic_Message {

    static Lottery_Logic_Message instance;
    public event System.Action<IExtensible> answer;
    public static Lottery_Logic_Message Instance
    {
        get{if (instance == null)
            instance = new Lottery_Logic_Message();
            return instance;
        }
    }

    public void SenAnswerToLotteryUI(IExtensible ans)
    {
        // With no subscribers the answer is dropped.
        if (answer != null)
        {
            answer(ans);
        }
    }
}
