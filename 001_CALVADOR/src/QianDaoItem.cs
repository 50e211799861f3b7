/*
 * Displays one day's cell in a daily sign-in grid and handles signing in on it. UpdateUI must be
 * called first: it stores the cell's config, picks the signed, sign-in-button or not-yet marker by
 * comparing the cell's day with the current sign-in day, and sizes the reward icon. Clicking
 * either the button or the whole cell sends a sign-in request, but only on today's cell. Every
 * cell listens to the shared sign-in answer, and only today's cell reacts to a success, marking
 * itself signed and showing the reward pop-up.
 */
using UnityEngine;
using UnityEngine.UI;
using CALVADOR;
using protocol.v2;
public class QianDaoItem : MonoBehaviour
{
    private Transform Btn_qiandao;
    private Transform Ima_yiqiandao;
    private Transform Ima_weiqiandao;
    CheckConfig checkconfig;
    private Transform Ima_iconName;
    private Transform Ima_minIcon;
    private Transform Ima_daoju;
    private Transform Num;
    void Awake()
    {
        Btn_qiandao = transform.Find("zhuangtai/Btn_qiandao");
        Ima_yiqiandao = transform.Find("zhuangtai/Ima_yiqiandao");
        Ima_weiqiandao = transform.Find("zhuangtai/Ima_weiqiandao");
        Ima_iconName = transform.Find("Ima_daoju/Ima_iconName");
        Ima_minIcon = transform.Find("Ima_daoju/Cont/Ima_minIcon");
        // The button and the whole cell both trigger the same handler, and OnDestroy detaches
        // both.
        Btn_qiandao.GetOrAdd<Button>().onClick.AddListener(SigninOnclick);
        transform.GetOrAdd<Button>().onClick.AddListener(SigninOnclick);
        // Every cell subscribes, so each sign-in answer reaches all cells. The day check inside
        // the handler filters it.
        GameBackend.QianDao += SingnInOK;
        Ima_daoju = transform.Find("Ima_daoju");
        Num = transform.Find("Ima_daoju/Cont/Num");
    }

    /// <summary>
    /// A failed answer changes nothing. The reward pop-up uses the icon's current sprite, the count
    /// from the answer and the item id found for the configured item type.
    /// </summary>
    private void SingnInOK(CheckInAnswer obj)
    {
        Sprite sprite = null;
        sprite = Ima_iconName.GetOrAdd<Image>().sprite;
        if (obj.succ)
        {
            if (checkconfig.day == SignInData.Instance.day)
            {

                Ima_yiqiandao.SetActive(true);
                Btn_qiandao.SetActive(false);
                WuPinHuoDe.ShowUI(sprite, obj.getItemCount, BagDataManager.Instance.findConfigItemById(checkconfig.itemType).id, true);
                // Only the whole-cell listener is detached here. The button stops being clickable
                // because the line above hides it.
                transform.GetOrAdd<Button>().onClick.RemoveListener(SigninOnclick);
            }
            else
            {
                return;
            }
        }
    }

    void SigninOnclick()
    {
        // Clicks on past or future days do nothing, so only one request can come from a grid.
        if (checkconfig.day == SignInData.Instance.day)
        {
            GameAudioPlayer.PlayAudio("Sounds/Audio/Room/每日签到");
            GameBackend.RequestQianDao();
        }
    }

    public void UpdateUI(CheckConfig _checkconfig)
    {
        checkconfig = _checkconfig;
        // Only switches one marker on. Markers not chosen keep their existing active state.
        if (checkconfig.day == SignInData.Instance.day)
        {
            if (SignInData.Instance.isChenck)
            {
                Ima_yiqiandao.SetActive(true);
            }
            else
            {
                Btn_qiandao.SetActive(true);
            }
        }
        else if (checkconfig.day < SignInData.Instance.day)
        {
            Ima_yiqiandao.SetActive(true);
        }
        else if (checkconfig.day > SignInData.Instance.day)
        {
            Ima_weiqiandao.SetActive(true);
        }
        InitUI();
    }

    void InitUI()
    {
        string tag = SignInData.Instance.findConfigItemBytype(checkconfig.itemType);
        Num.SetText(checkconfig.intemCount.ToString());
        // A null tag leaves the icon at its prefab size. The checks are not exclusive, so a tag
        // that matches several ends at the size of the last match (65, 80 or 77 per side).
        if (tag != null)
        {
            if (tag.Contains("经验"))
            {
                ImageSize(65, 65);
            }
            if (tag.Contains("身份卡"))
            {
                ImageSize(80, 80);
            }
            // The second condition needs an exact match, while the others only need a substring.
            if (tag.Contains("加时卡")|| tag.Equals("胜负清零卡"))
            {
                ImageSize(80, 80);
            }
            if (tag.Contains("钻石"))
            {
                ImageSize(77, 77);
            }
        }
    }
    void ImageSize(float wide, float high)
    {
        Ima_iconName.GetOrAdd<RectTransform>().sizeDelta = new Vector2(wide, high);
    }

    /// <summary>
    /// Detaches from the shared sign-in event so a destroyed cell receives no further answers.
    /// </summary>
    void OnDestroy()
    {
        Btn_qiandao.GetOrAdd<Button>().onClick.RemoveListener(SigninOnclick);
        transform.GetOrAdd<Button>().onClick.RemoveListener(SigninOnclick);
        GameBackend.QianDao -= SingnInOK;
    }
}
