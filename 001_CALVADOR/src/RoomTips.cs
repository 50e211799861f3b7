/*
 * Shows one random tip on the attached Text each time the object is enabled. In the twelve-player
 * arena mode any drawn entry of ConfigManager.TipsConfig is accepted. In other modes the loop
 * keeps drawing until it hits an entry whose condition is 0.
 */
using protocol.v2;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 房间内贴士
/// </summary>
public class RoomTips : MonoBehaviour {

    /// <summary>
    /// Tips的字符拼接
    /// </summary>
    string content = string.Empty;

    /// <summary>
    /// Tips的字符串
    /// </summary>
    string tipsStr = "小贴士：{0}";
    //是否12人场
    private bool isTwelve;
    void Awake () {
    }
	void Start () {
        // The room mode comes from the parent RoomUI, and this flag decides which tips GetTips
        // accepts.
        isTwelve = GetComponentInParent<RoomUI>().mode.mRoomInfo.baseInfo.createTeamType == CreateTeamType.ARENA_TWELVE;
    }

    void OnEnable(){
        GetComponent<Text>().text = GetTips();
    }

    void OnDisable()
    {

    }
    void Update () {
       
    }
    /// <summary>
    /// 获取小贴士内容
    /// </summary>
    /// <returns></returns>
    private string GetTips()
    {
        string str = string.Empty;
        int index = ConfigManager.TipsConfig.Count;
        while (true)
        {
            // Unity's integer Random.Range excludes the upper bound, so with 10 entries ran falls
            // in 1..9 and entry 0 is never drawn.
            int ran = Random.Range(1, index);
            if (isTwelve == true)
            {
                str = string.Format(tipsStr, ConfigManager.TipsConfig[ran].tips);
                break;
            }
            else
                if (ConfigManager.TipsConfig[ran].condition == 0)
                {
                    str = string.Format(tipsStr, ConfigManager.TipsConfig[ran].tips);
                    break;
                }
        }
        return str;
    }
}
