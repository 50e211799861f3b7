/*
 * Shows the current announcement from DataPool in a scrolling popup, with a toggle that remembers
 * which announcement title the player marked. Awake locates the children, reads
 * DataPool.Instance.Notice, sets the toggle from the stored title, then calls InitUI and fills in
 * the text itself. The toggle writes the title, or the text null, to PlayerPrefs under
 * GongGaoTitle, and ToggleHitIsOn compares that key with the title the next time the popup opens.
 * Closing destroys the popup, and OnDestroy unloads the common bundle.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using CALVADOR;
using System.Text;
using System;

public class GongGaoUI : UIBase
{
    Transform Text_gonggao;
    Transform Ima_Close;
    Transform ScrollbarVertical;
    public protocol.v2.AnnouncementAnswer mAnswer;
    Transform Tog_Hit;
    Transform Text_Title;

    Transform Btn_Maintain_y;
    Transform Btn_activity_y;
    Transform Btn_GM_y;
    Transform Btn_turn_y;

    StringBuilder stringBuilder = new StringBuilder();
    private void Awake()
    {
        Text_gonggao = transform.Find("Scroll View/Viewport/Content/Text_gonggao");
        Ima_Close = transform.Find("Ima_Close");
        ScrollbarVertical = transform.Find("Ima_beijing/Scroll View/Scrollbar Vertical");
        Tog_Hit = transform.Find("Tog_Hit");
        Text_Title = transform.Find("Scroll View/Text_Title");

        Btn_Maintain_y = transform.Find("BtnLists_y/Btn_Maintain_y");
        Btn_activity_y = transform.Find("BtnLists_y/Btn_activity_y");
        Btn_GM_y = transform.Find("BtnLists_y/Btn_GM_y");
        Btn_turn_y = transform.Find("BtnLists_y/Btn_turn_y");

        mAnswer = DataPool.Instance.Notice;
        ToggleHitIsOn();
        InitUI();
        UpdateUI();
    }

    private void ToggleHitIsOn()
    {
        string str = DateTime.Now.ToShortDateString().ToString();
        string GongGaoTitle = PlayerPrefs.GetString("GongGaoTitle");
        // Only an exact title match turns the toggle on, so a new announcement with a different
        // title shows it off again.
        if (mAnswer !=null && GongGaoTitle == mAnswer.title)
        {
            Tog_Hit.GetOrAdd<Toggle>().isOn = true;
        }
        else
        {
            Tog_Hit.GetOrAdd<Toggle>().isOn = false;
        }
    }

    void UpdateUI()
    {
        Text_gonggao.SetText(string.Empty);
        // A missing answer, a null title, or the literal title NULL leaves the body empty and
        // skips the title.
        if (mAnswer == null || mAnswer.title == null || mAnswer.title.Equals("NULL"))
        {
            return;
        }
        Text_Title.SetText(mAnswer.title + "：");
        // The title line is followed by a blank line, and each content line is indented with two
        // full-width spaces. Example: content "a\nb" gives the title, a blank line, then the two
        // indented lines.
        stringBuilder.AppendLine(mAnswer.title + "：" + "\n");
        string[] fractions = mAnswer.content.Split('\n');
        foreach (string item in fractions)
        {
            stringBuilder.AppendLine("　　" + item);
        }
        Text_gonggao.SetText(stringBuilder.ToString());
    }

    protected override void OnAddListener()
    {
        Ima_Close.GetOrAdd<uEventListener>().PointerClicked += OnClosePointer;
        Tog_Hit.GetOrAdd<Toggle>().onValueChanged.AddListener(OnToggleHit);
    }

    private void OnClosePointer(PointerEventData obj)
    {
        Destroy(gameObject);
    }

    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
        Ima_Close.GetOrAdd<uEventListener>().PointerClicked -= OnClosePointer;
        Tog_Hit.GetOrAdd<Toggle>().onValueChanged.RemoveListener(OnToggleHit);
    }

    void OnToggleHit(bool isOn)
    {
        if (isOn)
        {
            // With no announcement loaded, the text null is stored instead of a title, the same
            // value that unchecking stores.
            PlayerPrefs.SetString("GongGaoTitle", mAnswer != null ? mAnswer.title : "null");
        }
        else
        {
            PlayerPrefs.SetString("GongGaoTitle", "null");
        }
    }

    public static void ShowUI()
    {
        CALVADOR.GUIManager.Instance.ShowChildUIFormBundle<GongGaoUI>("common", "GongGaoUI");
    }

    protected void OnDestroy()
    {
        LuaFramework.ResourceManager resMgr = LuaFramework.LuaHelper.GetResManager();
        resMgr.UnloadAssetBundle("common");
    }
}
