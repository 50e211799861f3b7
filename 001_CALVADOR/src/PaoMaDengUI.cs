/*
 * Runs a horizontally scrolling announcement banner fed by a static queue of message strings
 * shared by every instance. ShowUI appends to the queue and creates a banner only when the queue
 * was empty, so at most one banner scrolls at a time and it works through the queue. Each message
 * starts just past the right edge and moves left 5 units per frame. Once it is fully off the left
 * edge, TextSlide drops it and loads the next message, or destroys the banner when none remain.
 * Position and styling depend on the name of the parent screen.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using CALVADOR;

public class PaoMaDengUI : UIBase
{
    private Transform Text_content;
    static protocol.v2.HorseRaceLampNotify mContent;
    Vector3 mVector3;
    public static PaoMaDengUI Instance;
    Transform Parent;
    private Transform Ima_beijing2;
    private Transform Ima_Horn;

    /// <summary>
    /// 跑马灯消息第一个
    /// </summary>
    static List<string> mHorseRaceLamp = new List<string>();

    void Awake()
    {
        Instance = this;
        Text_content = transform.Find("Text_content");
        Ima_beijing2 = transform.Find("Ima_beijing2");
        Ima_Horn = Text_content.Find("Ima_Horn");
        mVector3 = Text_content.localPosition;
        // Makes the banner twice the screen width and 50 units tall, so a long message stays
        // inside it while it scrolls.
        this.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(Screen.width * 2, 50);
    }
    void OnEnable()
    {
        Parent = transform.parent;
        // Colour channels are set on a 0–1 scale. This colour is applied only on the room screen.
        mColor.r = 255 / 255f;
        mColor.b = 232 / 255f;
        mColor.g = 77 / 255f;
        mColor.a = 255 / 255f;
        // Requires a non-empty queue. ShowUI always adds the message before creating the banner.
        TextContent(mHorseRaceLamp[0]);
    }
    private void OnPrent()
    {
        switch (mContent.showType[0])
        {
            case protocol.v2.HorseRaceLampShowType.ROOM:
                if (GameMode.gameState == GameState.InTheRoom)
                {
                    Remove();
                }
                break;
            case protocol.v2.HorseRaceLampShowType.HALL:
                if (GameMode.gameState == GameState.InTheHall)
                {
                    Remove();
                }
                break;
        }
    }

    private void Remove()
    {
        foreach (string item in mHorseRaceLamp)
        {
            if (item == mContent.content)
            {
                mHorseRaceLamp.Remove(item);
                Destroy(this.gameObject);
                break;
            }
        }
    }

    Color mColor;
    float ScreenWidth;
    float TextWidth;
    float length;

    /// <summary>
    /// 跑马灯处理
    /// </summary>
    /// <param name="_content"></param>
    void TextContent(string _content)
    {
        length = _content.Length;
        // Parents other than these three keep the prefab's own position and look.
        if (Parent.name == "RoomUI")
        {
            transform.GetComponent<Image>().sprite = Ima_beijing2.GetComponent<Image>().sprite;
            Ima_beijing2.SetActive(true);
            transform.localPosition = new Vector3(0, 600, 0);
            Text_content.SetTextColor(mColor);
        }
        else if (Parent.name == "TeamUI")
        {
            transform.localPosition = new Vector3(0, 320, 0);
        }
        else if (Parent.name == "RankUI")
        {
            transform.localPosition = new Vector3(0, 540, 0);
        }

        Text_content.SetText(_content);
        TextWidth = Text_content.GetComponent<Text>().preferredWidth;
        ScreenWidth = Screen.width;
        // Places the text centre half a text-width beyond the right edge, so it starts fully off
        // screen.
        Text_content.localPosition = new Vector2(ScreenWidth / 2 + TextWidth / 2, 0);
    }

    void Update()
    {
        // Fires once the text's right edge has passed the left screen edge. For a 1080-wide screen
        // and 400-wide text, it starts at x = 740 and triggers at -740, after 296 frames at 5 per
        // frame.
        if (Text_content.localPosition.x - (-ScreenWidth / 2 - TextWidth / 2) <= 0)
        {
            TextSlide();
        }
        // The target is 5 beyond the trigger point, so MoveTowards reaches the threshold instead
        // of stopping short of it. The speed is per frame, not per second.
        Text_content.localPosition = Vector2.MoveTowards(Text_content.localPosition, new Vector2(-ScreenWidth / 2 - TextWidth / 2 - 5, 0), 5);
    }

    /// <summary>
    /// 切换到新的消息
    /// </summary>
    void TextSlide()
    {
        mHorseRaceLamp.RemoveAt(0);
        if (mHorseRaceLamp.Count == 0)
        {
            Text_content.localPosition = mVector3;
            // Clearing Instance here is what makes OnDestroy skip the queue clear on this path.
            Instance = null;
            Destroy(this.gameObject);
        }
        else
        {
            Text_content.localPosition = mVector3;
            TextContent(mHorseRaceLamp[0]);//跑马灯循环处理
        }
    }

    public static void ShowUI(protocol.v2.HorseRaceLampNotify _answer)
    {
        mContent = _answer;
        // Both branches enqueue the message. Only an empty queue spawns a banner, and a running
        // banner reaches the new line through TextSlide.
        if (mHorseRaceLamp.Count > 0)
        {
            mHorseRaceLamp.Add(_answer.content);
        }
        else
        {
            mHorseRaceLamp.Add(_answer.content);
            CALVADOR.GUIManager.Instance.ShowChildUIFormBundle<PaoMaDengUI>("langrensha/homeold", "PaoMaDengUI");
        }
    }
    protected void OnDestroy()
    {
        // Only a banner torn down with its screen drops the queue; one that ran it empty leaves
        // alone a line that ShowUI queued for the next banner meanwhile.
        if (Instance == this)
        {
            mHorseRaceLamp.Clear();
        }
        LuaFramework.ResourceManager resMgr = LuaFramework.LuaHelper.GetResManager();
        resMgr.UnloadAssetBundle("langrensha/homeold");
    }

}
