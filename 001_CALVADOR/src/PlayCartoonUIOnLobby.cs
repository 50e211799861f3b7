/*
 * Plays one opening animation chosen by id and destroys itself when it ends. ShowUI loads the
 * panel from the "langrensha/homeold" bundle and sets the id. Start picks the matching controller
 * and starts a countdown coroutine. SetPlay can switch to another clip and restart the countdown
 * through the shared aniLength field. The last instance to wake is kept in the static instance
 * field.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using LuaFramework;

//开场动画
public class PlayCartoonUIOnLobby : UIBase
{
    private Transform PlayCartoonImage;
    private int PlayCartoonId;
    private Animator ani;
    private animatorController AnimatorController;
    public static PlayCartoonUIOnLobby instance;
    private float aniLength;

    #region UIBase
    void Awake()
    {
        instance = this;
        AnimatorController = transform.GetComponent<animatorController>();
        PlayCartoonImage = transform.Find("PlayCartoonImage");
        ani = PlayCartoonImage.GetComponent<Animator>();
    }

    void Start()
    {
        foreach (var anim in AnimatorController.AnimatorController)
        {
            // The first controller whose name contains the id digits is used, so id 5 would also
            // match a name holding 15 if that one comes first.
            if (anim.name.Contains(PlayCartoonId.ToString()))
            {
                ani.runtimeAnimatorController = anim;
                break;
            }
        }

        ani.Update(0f);
        aniLength = ani.GetCurrentAnimatorStateInfo(0).length;

        StartCoroutine(destroyObj());
    }

    IEnumerator destroyObj()
    {
        // aniLength is re-read each frame, so a SetPlay call midway resets the remaining time; a
        // zero length destroys the panel on the first check.
        while (aniLength > 0)
        {
            yield return null;
            aniLength -= Time.deltaTime;
        }
        Destroy(gameObject);
    }

    public void Update()
    {
        PlayCartoonImage.GetComponent<Image>().SetNativeSize();
    }
    void OnEnable()
    {
    }
    #endregion

    void OnDestroy()
    {
        ResourceManager resM = LuaHelper.GetResManager();
        resM.UnloadAssetBundle("langrensha/homeold");
    }

    public void SetPlay(int playId)
    {
        foreach (var anim in AnimatorController.AnimatorController)
        {
            if (anim.name.Contains(playId.ToString()))
            {
                ani.runtimeAnimatorController = anim;
                break;
            }
        }
        PlayCartoonImage.SetActive(false);
        PlayCartoonImage.SetActive(true);
        ani.Update(0f);
        aniLength = ani.GetCurrentAnimatorStateInfo(0).length;
    }

    public static void ShowUI(int PlayCartoonId, bool onRoom = false)
    {
        CALVADOR.GUIManager.Instance.ShowChildUIFormBundle<PlayCartoonUIOnLobby>("langrensha/homeold", "PlayCartoonUI", delegate (PlayCartoonUIOnLobby script)
        {
            script.PlayCartoonId = PlayCartoonId;
        });
    }
}
