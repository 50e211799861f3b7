using protocol.v2;
using UnityEngine;

/// <summary>
/// One gift on a profile card: the caller sets its icon, this shows how many of it were received.
/// </summary>
public class GiftItemData : MonoBehaviour
{
    public GiftInfo info;

    public void UpdatrItemData(GiftInfo info)
    {
        this.info = info;
        transform.Find("TextNum").SetText("x" + info.itemNums);
    }
}
