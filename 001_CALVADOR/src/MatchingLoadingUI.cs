/*
 * Drives the matching overlay. It shows an elapsed-seconds counter that advances once every 30
 * frames, and wires its cancel button to leave matching.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.Events;

public class MatchingLoadingUI : MonoBehaviour
{
    private Transform LoadText;
    private Transform LoadText1;
    private Transform LoadText2;
    List<string> LoadList = new List<string>();

    /// <summary>
    /// Static, so the count carries over between instances. It resets only on cancel or after
    /// passing 180.
    /// </summary>
    static int tempTick = 0;
    int loadIdx = 0;
    int tempCnt = 0;
    // Use this for initialization
    void Start()
    {
        LoadText = transform.Find("Panel/Text");

        LoadList.Add("匹配中.  ");
        LoadList.Add("匹配中.. ");
        LoadList.Add("匹配中...");
        LoadList.Add("匹配中   ");
        // Clearing the listeners first leaves ClickCancle as the button's only listener.
        transform.Find("Btn_Cancel").GetOrAdd<Button>().onClick.RemoveAllListeners();
        transform.Find("Btn_Cancel").GetOrAdd<Button>().onClick.AddListener(ClickCancle);

    }
    static UnityAction tk;
    static void ClickCancle()
    {
        tempTick = 0;
        GameBackend.RequestExitAlgorithm();
    }
    void Awake()
    {
        LoadText1 = transform.Find("Panel/renshu");
        LoadText2 = transform.Find("Panel/shenzhi");
    }

    void OnEnable()
    {
    }
    void renshu6()
    {
        LoadText1.gameObject.GetComponent<Text>().text = "6人屠城 2狼2民2神";
        LoadText2.gameObject.GetComponent<Text>().text = "预言家 猎人";
    }
    void renshu9()
    {
        LoadText1.gameObject.GetComponent<Text>().text = "9人屠城 3狼3民3神";
        LoadText2.gameObject.GetComponent<Text>().text = "预言家 女巫 猎人";
    }
    void renshu12()
    {
        LoadText1.gameObject.GetComponent<Text>().text = "12人屠边 4狼4民4神";
        LoadText2.gameObject.GetComponent<Text>().text = "预言家 女巫 猎人 白痴";
    }
    // Update is called once per frame
    void Update()
    {
        tempCnt++;
        LoadText.SetText(string.Format("匹配中:{0}秒", tempTick));
        // The seconds are counted in frames, so 90 Update calls raise the shown value by 3
        // whatever the frame rate.
        if (tempCnt >= 30)
        {
            tempCnt = 0;
            tempTick++;
        }
        // Reaching 181 wraps to 0 in the same frame, so the shown value never goes above 180.
        if (tempTick > 180)
        {
            tempTick = 0;
        }
    }
}
