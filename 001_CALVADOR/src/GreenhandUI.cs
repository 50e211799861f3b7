/*
 * Runs a three-page swipe tutorial for new players. Awake collects the three pages in order, along
 * with each page's skip button and the start button on the last page. A pointer press and release
 * on this object compares the mouse x positions to slide one page forward or back with DOTween.
 * Swiping forward past the last page, or pressing any skip or start button, sends a quick-join
 * request for a six-player game and records in PlayerPrefs and DataPool that the guide has been
 * seen. OnDestroy unloads the tutorial bundle.
 */
using UnityEngine;
using CALVADOR;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.EventSystems;

public class GreenhandUI : UIBase, IPointerDownHandler, IPointerUpHandler
{
    Transform Ima_One;
    Transform Ima_Two;
    Transform Ima_Three;
    /// <summary>
    /// Set to this tutorial's object when it is closed; OnClose does not destroy the window itself.
    /// </summary>
    public static GameObject GuidObj = null;
    float mXCoordDown;  //鼠标落下时x坐标
    float mXCoordUp;    //鼠标抬起时x坐标
    /// <summary>
    /// Starts at 0, the first page, and stays within 0 to 2.
    /// </summary>
    int mNum;           //下一个展示的Ima
    Vector3 mVec;

    Transform But_SkipOne;
    Transform But_SkipTwo;
    Transform But_SkipThree;

    Transform But_StartGame;

    List<Transform> mIma_Greenhand = new List<Transform>();
    private void Awake()
    {
        Ima_One = transform.Find("Ima_One");
        But_SkipOne = Ima_One.Find("But_SkipOne");
        Ima_Two = transform.Find("Ima_Two");
        But_SkipTwo = Ima_Two.Find("But_SkipTwo");
        Ima_Three = transform.Find("Ima_Three");
        But_SkipThree = Ima_Three.Find("But_SkipThree");

        mIma_Greenhand.Add(Ima_One);
        mIma_Greenhand.Add(Ima_Two);
        mIma_Greenhand.Add(Ima_Three);

        mVec = Ima_Two.localPosition;

        But_StartGame = Ima_Three.Find("But_StartGame");
    }

    protected override void OnAddListener()
    {
        base.OnAddListener();
        But_SkipOne.GetOrAdd<Button>().onClick.AddListener(OnClose);
        But_SkipTwo.GetOrAdd<Button>().onClick.AddListener(OnClose);
        But_SkipThree.GetOrAdd<Button>().onClick.AddListener(OnClose);
        But_StartGame.GetOrAdd<Button>().onClick.AddListener(OnClose);
    }

    protected override void OnRemoveListener()
    {
        base.OnRemoveListener();
        But_SkipOne.GetOrAdd<Button>().onClick.RemoveListener(OnClose);
        But_SkipTwo.GetOrAdd<Button>().onClick.RemoveListener(OnClose);
        But_SkipThree.GetOrAdd<Button>().onClick.RemoveListener(OnClose);
        But_StartGame.GetOrAdd<Button>().onClick.RemoveListener(OnClose);
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        mXCoordDown = Input.mousePosition.x;
        Debug.Log(Input.mousePosition);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        mXCoordUp = Input.mousePosition.x;
        Debug.Log(Input.mousePosition);
        GreenhandSlide();
    }

    /// <summary>
    /// A swipe to the right (x grows) moves back one page and a swipe to the left moves forward;
    /// equal x counts as a tap and does nothing. Example: down at 500 and up at 200 moves from page
    /// 0 to page 1, while the same swipe on page 2 closes the tutorial instead.
    /// </summary>
    void GreenhandSlide()
    {
        if (mXCoordDown == mXCoordUp)
        {
            return;
        }
        if (mXCoordDown < mXCoordUp)
        {
            if (mNum > 0)
            {
                mNum--;
            }
            else
            {
                return;
            }
            SlideIma(mNum, false);
        }
        else if (mXCoordDown > mXCoordUp)
        {
            if (mNum < mIma_Greenhand.Count - 1)
            {
                mNum++;
            }
            else
            {
                OnClose();
                return;
            }
            SlideIma(mNum, true);
        }
    }

    /// <summary>
    /// Forward: the previous page slides to x -750 and the new page to 0 over one second. Back: the
    /// new page slides to 0 and the following page to x 750. GreenhandSlide's bounds make sure the
    /// neighbour on that side exists.
    /// </summary>
    void SlideIma(int _Num, bool _boll)
    {
        if (_boll)
        {
            mIma_Greenhand[_Num - 1].DOLocalMove(new Vector3(-750, 0, 0), 1, false);
            mIma_Greenhand[_Num].DOLocalMove(new Vector3(0, 0, 0), 1, false);
        }
        else
        {
            mIma_Greenhand[_Num].DOLocalMove(new Vector3(0, 0, 0), 1, false);
            mIma_Greenhand[_Num + 1].DOLocalMove(new Vector3(750, 0, 0), 1, false);
        }
    }
      
    /// <summary>
    /// Closing means starting a quick six-player match for the local player and marking the guide
    /// as seen.
    /// </summary>
    void OnClose()
    {
        GameBackend.RequestQuickJoinGame(DataPool.Instance.localPlayer.uid, protocol.v2.CreateTeamType.NORMAL_SIX);
        OnIsGuidance(true);
        GuidObj = this.gameObject;
    }

    public static void ShowUI()
    {
        // Marks the guide as seen before it is shown, so the mark is recorded even if the player
        // never finishes.
        OnIsGuidance(true);
        CALVADOR.GUIManager.Instance.ShowChildUIFormBundle<GreenhandUI>("langrensha/GreenhandUI", "GreenhandUI");
    }

    /// <summary>
    /// Sets the PlayerPrefs flag isGuidanceOnOff to 1 and clears DataPool's isGuidance flag,
    /// whatever value is passed.
    /// </summary>
    private static void OnIsGuidance(bool _bool)
    {
        PlayerPrefs.SetInt("isGuidanceOnOff", 1);
        DataPool.Instance.isGuidance = false;
    }

    protected void OnDestroy()
    {
        LuaFramework.ResourceManager resMgr = LuaFramework.LuaHelper.GetResManager();
        resMgr.UnloadAssetBundle("langrensha/GreenhandUI");
    }
}
