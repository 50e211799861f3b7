/*
 * A scratch behaviour for trying scene pieces. On start it logs one converted number, and the D
 * and N keys switch between day and night looks. Each look resets both overlays' colour tweens,
 * then fades one overlay and brings it to the front.
 */
using System;
using System.ComponentModel;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;


public class Test : MonoBehaviour
{
    public RectTransform rectTrans;
    public Transform bottomLeftPoint;
    public CanvasScaler scaler;
    public Canvas canvas;
    public Transform txt;
    public Animator animator;

    public Button shareBtn;
    public InputField input;

    public Color color;

    public Button FriendBtn;
    public Button CircleOfFriendBtn;
    public Button FavoriteBtn;
    public Button startGame;

    public Button button1Start, button1End;

    public GameObject luanch;//启动渲染摄像机

    public Transform Comp_nightTime;//夜晚特效
    public Transform Comp_daytime; //白天特效

    float lastTime, curtTime;

    void Start()
    {
        Debug.LogError(50020.ToChinese());
    }

    /// <summary>
    /// DefaultValue is only metadata here; it does not make d1 optional, so C# callers must still
    /// pass an argument.
    /// </summary>
    public void Default([DefaultValue("dd")]string d1)
    {
    }

    void OnDisable()
    {
        Debug.LogError("Disable");
    }

    class A : IDisposable
    {
        public void Dispose()
        {
            Debug.LogError("A:Dispose");
        }
    }

    class B
    {

    }

    private void OnEnable()
    {
    }

    void OnStartGame()
    {
        luanch.SetActive(true);
    }

    /// <summary>
    /// Day look: the night overlay tweens from white to transparent white and moves to the end of
    /// its siblings, which in Unity UI draws it above them.
    /// </summary>
    void PlayDaytimeEffect()
    {
        Comp_daytime.GetOrAdd<uTools.uTweenColor>().from = Color.white;
        Comp_nightTime.GetOrAdd<uTools.uTweenColor>().ResetToBeginning();
        Comp_daytime.GetOrAdd<uTools.uTweenColor>().ResetToBeginning();
        uTools.uTweenColor.Begin(Comp_nightTime.gameObject, 3f, 0f, Color.white, new Color(1f, 1f, 1f, 0f));
        Comp_nightTime.SetAsLastSibling();
    }

    /// <summary>
    /// Night look, the mirror of the day one: the day overlay fades instead and comes to the front.
    /// </summary>
    void PlayNighttimeEffect()
    {
        Comp_nightTime.GetOrAdd<uTools.uTweenColor>().from = Color.white;
        Comp_nightTime.GetOrAdd<uTools.uTweenColor>().ResetToBeginning();
        Comp_daytime.GetOrAdd<uTools.uTweenColor>().ResetToBeginning();
        uTools.uTweenColor.Begin(Comp_daytime.gameObject, 3f, 0f, Color.white, new Color(1f, 1f, 1f, 0f));
        Comp_daytime.SetAsLastSibling();
    }

    void OnFriend()
    {
    }

    void OnCircleOfFriend()
    {
    }

    void OnFavorite()
    {
    }

    /// <summary>
    /// Write-only; needs a Renderer on this GameObject, since GetComponent returns null without one
    /// and setting enabled then throws.
    /// </summary>
    public bool isRendering
    {
        set
        {
            GetComponent<Renderer>().enabled = value;
        }
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.D))
        {
            PlayDaytimeEffect();
        }

        if (Input.GetKeyDown(KeyCode.N))
        {
            PlayNighttimeEffect();
        }
    }

    /// <summary>
    /// Unity calls this for each camera about to render the object, so curtTime holds the last such
    /// time.
    /// </summary>
    void OnWillRenderObject()
    {
        curtTime = Time.time;
    }
}
