/*
 * Lazily created singleton that shows queued text lines one after another in a scrolling group and
 * then destroys itself. AddText queues lines and starts CreateItem when the queue was empty.
 * CreateItem clones the template Text for each line and tweens Group up one cell. Once the queue
 * drains, waitforDestroy removes the object, and ins then builds a new one.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

//弹窗
public class PopMessage : MonoBehaviour {
    const string path = "Components/MessageBox/PopMessage";
    Transform Group, Text;
    /// <summary>
    /// Set in Awake. After the object is destroyed, Unity's overloaded null comparison treats this
    /// as null, so ins creates a fresh instance.
    /// </summary>
    static PopMessage message;

    float cellLen;  //间距+预制体高度
    float startPos; //Group的起始位置
    int index = 0; //生成的第几个消息

    public List<string> messageList = new List<string>();//等待输出的消息队列
    float createTime = 0.5f;                                      // delay to create new children text
    float moveTime = 0.2f;                                         // move the Group from A to B
    public float DestroyTime = 0.5f;                                   // delay to destroy popMessage
    Coroutine destroyRoutine;                                          // pending destroy, if any

    /// <summary>
    /// 单例模式 。如果message为空，会执行ShowMessage
    /// </summary>
    public static PopMessage ins {
        get {
            if (message == null)
                return ShowMessage();
            return message;
        }
    }

    /// <summary>
    /// 确认路径加载UI.
    /// </summary>
    static PopMessage ShowMessage() {
        // Returns null with a warning when the prefab is missing, so ins can return null as well.
        GameObject panel = Resources.Load(path) as GameObject;
        if (panel == null) {
            Debug.LogWarning(path);
            return null;
        }

        GameObject result = GameObject.Instantiate(Resources.Load(path)) as GameObject;
        PopMessage mb = result.AddComponent<PopMessage>();
        return mb;
    }

    private void Awake() {
        message = this;

        Group = transform.Find("Panel/Group");
        Text = transform.Find("Panel/Group/Text");

        startPos = Group.localPosition.y;//获取Group的起始位置
        float singalHeight = Text.GetComponent<ILayoutElement>().preferredHeight;

        // One row's step, e.g. a preferred height of 40 with spacing 10 gives 50.
        cellLen = singalHeight + Group.GetComponent<VerticalLayoutGroup>().spacing;
    }

    private void Start() {

    }

    private void Update() {

    }

    /// <summary>
    ///  将文本添加到List中，然后开始生成。
    /// </summary>
    public void AddText(string text) {
        // An empty queue means no CreateItem loop is running, so a new one starts and any pending
        // self-destroy is cancelled; otherwise the running loop picks the line up.
        if (messageList.Count == 0) {
            if (destroyRoutine != null) {
                StopCoroutine(destroyRoutine);
                destroyRoutine = null;
            }
            messageList.Add(text);
            StartCoroutine(CreateItem());
        }
        else {
            messageList.Add(text);
        }
    }

    /// <summary>
    ///  生成一条消息 然后将Group 上移。
    /// </summary>
    IEnumerator CreateItem() {
        while (messageList.Count > 0) {
            // Every line, including the first, waits createTime before it appears.
            yield return new WaitForSeconds(createTime);
            Transform childText = Instantiate(Text).SetText(messageList[0]);
            childText.SetParent(Group);
            childText.localScale = Vector3.one;

            //Group上移一格
            Group.transform.DOLocalMoveY(startPos + cellLen * index, moveTime, true);
            index++;
            messageList.RemoveAt(0);
        }
        // messageList 遍历结束
        destroyRoutine = StartCoroutine(waitforDestroy());
    }


    IEnumerator waitforDestroy() {
        yield return new WaitForSeconds(DestroyTime);
        Destroy(gameObject);
    }
}
