/*
 * Plays the queued gift animations held in GiveGiftUImodel's top queue. Each time the panel is
 * enabled it takes the next gift, and with none left it destroys itself. Destroying clears the
 * queue and unloads the "langrensha/homeold" bundle. SetUI picks the matching animator controller,
 * restarts it, shows the hit text for in-room gifts and hides the image once the clip's length has
 * passed.
 */
using UnityEngine;
using UnityEngine.UI;
using LuaFramework;

//开场动画
public class PlayCartoonUI : UIBase
{
    private Transform PlayCartoonImage;
    private Animator ani;
    private animatorController AnimatorController;
    private bool playState;

    
    private Transform hitText;
    private protocol.v2.SendGiftNotify hitInfo;
    #region UIBase

    void Awake()
    {
        AnimatorController = transform.GetComponent<animatorController>();
        PlayCartoonImage = transform.Find("PlayCartoonImage");
        hitText = transform.Find("hitText");
        ani = PlayCartoonImage.GetComponent<Animator>();
    }

    void Start()
    {
    }

    public void Update()
    {
        // Runs every frame so the image keeps the size of whichever sprite the animation has set.
        PlayCartoonImage.GetComponent<Image>().SetNativeSize();
    }
    void OnEnable()
    {
        PlayAni();
    }

    #endregion

    public void PlayAni()
    {
        if (GiveGiftUImodel.Instance.hitTextListTop.Count > 0)
        {
            hitInfo = GiveGiftUImodel.Instance.hitTextListTop.Dequeue();
            SetUI();
        }
        else {
            playState = false;
            Destroy(gameObject);
        }
    }

	void OnDestroy()
    {

        GiveGiftUImodel.Instance.hitTextListTop.Clear();
        ResourceManager resM = LuaHelper.GetResManager();
        resM.UnloadAssetBundle("langrensha/homeold");
    }

    public static void ShowUI(int PlayCartoonId, bool onRoom = false)
    {
        CALVADOR.GUIManager.Instance.ShowChildUIFormBundle<PlayCartoonUI>("langrensha/homeold", "PlayCartoonUI", delegate (PlayCartoonUI script)
        {
        });
    }

    private void SetUI()
    {
        foreach (var anim in AnimatorController.AnimatorController)
        {
            // The first controller whose name contains the text of itemIds is chosen; with no
            // match the previously assigned controller stays.
            if (anim.name.Contains(hitInfo.giftInfo.itemIds.ToString()))
            {
                ani.runtimeAnimatorController = anim;
                playState = true;
                break;
            }
        }
        // Toggling the object off and on restarts the animator from its first state.
        ani.gameObject.SetActive(false);
        ani.gameObject.SetActive(true);
        PlayCartoonImage.GetComponent<Image>().color = new Color(1, 1, 1, 1);
        hitText.SetActive(hitInfo.onRoom ==1);
        if (hitInfo.onRoom == 1)
        {
            hitText.GetComponentInChildren<GiftHitItemMid>().SetGiftHitContent(hitInfo);
        }
        // Evaluating at time zero makes the state info report the new clip's length, which then
        // serves as the delay before HideImage.
        ani.Update(0f);
        float delayTime = ani.GetCurrentAnimatorStateInfo(0).length;

        Invoke("HideImage", delayTime);

    }
    void HideImage()
    {
        PlayCartoonImage.GetComponent<Image>().color = new Color(1, 1, 1, 0);
    }

}
