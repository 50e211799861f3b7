/*
 * One row of a task list. SetItemValue fills the name, description and progress from
 * ConfigManager.TaskConfig and the player's task data. It shows up to five reward slots and picks
 * which of the go, claim and claimed controls is visible. The claim and go handlers use the stored
 * task's configId with ControlManger.instance.TaskModel, so SetItemValue must run before either is
 * clicked.
 */
using UnityEngine;
using UnityEngine.UI;
using protocol.v2;

public class TaskItem : MonoBehaviour
{
    private Text taskName;
    private Text progressValue;
    private Text content;

    private Transform getBtnTrans;
    private Transform gotoBtnTrans;
    private Transform getedTrans;

    EventTriggerListener getBtn;
    EventTriggerListener gotoBtn;



    /// <summary>
    /// Stored by SetItemValue and read by both click handlers.
    /// </summary>
    private PlayerTaskItemData taskItemData;

    private Transform award;


    void Awake()
    {
        taskName = transform.Find("taskName").GetComponent<Text>();
        progressValue = transform.Find("progress/progressValue").GetComponent<Text>();
        content = transform.Find("content").GetComponent<Text>();
        getBtnTrans = transform.Find("getBtn");
        gotoBtnTrans = transform.Find("gotoBtn");
        getedTrans = transform.Find("geted");
        award = transform.Find("award");
        getBtn = getBtnTrans.GetComponent<EventTriggerListener>();
        gotoBtn = gotoBtnTrans.GetComponent<EventTriggerListener>();
        getBtn.onClick = GetAward;
        gotoBtn.onClick = Goto;
    }


    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void SetItemValue(PlayerTaskItemData itemData, AtlasCollection atlas)
    {
        taskItemData = itemData;
        taskName.text = ConfigManager.TaskConfig[itemData.configId].conditionName;
        // conditionDesc is used as a format string, with totalNum passed as argument {0}.
        content.text = string.Format(ConfigManager.TaskConfig[itemData.configId].conditionDesc, itemData.totalNum);
        progressValue.text = itemData.curNum + "/" + itemData.totalNum;
        // Assumes the award container has at least five children. Rewards past the fifth are not
        // shown, and unused slots are hidden.
        for (int i = 0; i < 5; i++)
        {
            if (itemData.rewardItems.Count > i)
            {
                award.GetChild(i).SetActive(true);
                atlas.ChangeSprite(award.GetChild(i).Find("icon"), "icon_" + itemData.rewardItems[i].itemId + "_s");
                // Item 900 is labelled with "+" and any other item with "x". For example, 20 of
                // item 900 reads "+20" and 3 of item 5 reads "x3".
                award.GetChild(i).Find("text").GetComponent<Text>().text = (itemData.rewardItems[i].itemId==900?"+":"x") + itemData.rewardItems[i].num;
            }
            else
            {
                award.GetChild(i).SetActive(false);
            }
        }
        // Example: curNum 3 of totalNum 5 shows only go. At 5 of 5 with reward false, only claim
        // shows. Once reward is true, only the claimed mark shows.
        gotoBtnTrans.SetActive(itemData.curNum < itemData.totalNum);
        getBtnTrans.SetActive(itemData.curNum >= itemData.totalNum && !itemData.reward);
        getedTrans.SetActive(itemData.reward);
    }

    private void setReceiveState()
    {


    }

    void GetAward(GameObject go)
    {
        ControlManger.instance.TaskModel.SendPlayerTaskRewardRequest(taskItemData.configId);
    }


    void Goto(GameObject go)
    {
        ControlManger.instance.TaskModel.GoToView(ConfigManager.TaskConfig[taskItemData.configId].goToPage);
    }
}
