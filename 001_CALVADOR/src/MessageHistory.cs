/*
 * Keeps a scrolling log of room messages. The most recent Awake registers its instance statically,
 * and AddHistory appends each line to a growing buffer and rewrites the whole text.
 */
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public class MessageHistory : MonoBehaviour {
    Transform message;
    ScrollRect scrollRect;
    StringBuilder stringBuilder = new StringBuilder();

    public static MessageHistory messageHistory;

    void Awake()
    {
        messageHistory = this;
        scrollRect = transform.GetOrAdd<ScrollRect>();
        message = transform.Find( "Viewport/Content/Text");
    }
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    /// <summary>
    /// 添加记录
    /// </summary>
    /// <param name="text">Text.</param>
    public static void AddHistory(string text)
    {
        // Without a live instance, the message is logged in red and dropped.
        if (messageHistory != null)
        {
            messageHistory.AddMessage(text);
        }
        else
        {
            Debug.Log("<color=#FF0000> messageHistory is null</color>");
        }
    }

    /// <summary>
    /// 添加消息
    /// </summary>
    /// <param name="text"></param>
    private void AddMessage(string text)
    {
        scrollRect.verticalNormalizedPosition = 0;//滚动到最下
        // The buffer is never trimmed, so the label holds every message added since Awake.
        stringBuilder.AppendLine(text);
        message.SetText(stringBuilder.ToString());
    }
}
