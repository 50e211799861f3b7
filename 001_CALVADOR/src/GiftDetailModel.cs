using System.Collections.Generic;
using protocol.v2;

/// <summary>
/// 礼物明细的数据处理. Each gift log answer is one page of the detail view. The view loads from a
/// bundle, so an answer that arrives before it exists waits here and is shown from OnUpdate.
/// </summary>
public class GiftDetailModel : BaseModel
{
    private List<List<SendGiftLogData>> waitingPages = new List<List<SendGiftLogData>>();
    private GiftDetailView view;
    private int page = 0;

    public override void OnStart()
    {
    }

    public override void OnUpdate()
    {
        GiftDetailView current = UIManger.Instance.giftDetailView;
        if (current == null)
        {
            return;
        }
        // A newly opened view starts again from page 0.
        if (current != view)
        {
            view = current;
            page = 0;
        }
        while (waitingPages.Count > 0)
        {
            List<SendGiftLogData> logs = waitingPages[0];
            waitingPages.RemoveAt(0);
            for (int i = 0; i < logs.Count; i++)
            {
                view.AddGiftDetailItem(i, page, logs[i]);
            }
            page++;
        }
    }

    public void AddItems(List<SendGiftLogData> logs)
    {
        waitingPages.Add(logs);
        OnUpdate();
    }
}
