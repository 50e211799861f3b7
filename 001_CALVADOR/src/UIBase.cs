using UnityEngine;

/// <summary>
/// NORMAl screens go on GUIManager's stack; TOP screens go to the top canvas and never enter it.
/// </summary>
public enum UIType
{
    NORMAl,
    TOP,
}

/// <summary>
/// Base of every screen. GUIManager adds the screen with AddComponent, which runs Awake and
/// OnEnable at once, and then runs its load callback, which fills the screen's fields. SetUIMode,
/// InitUI and OnAddListener therefore wait for Start, before the screen's first Update.
/// </summary>
public class UIBase : MonoBehaviour
{
    /// <summary>
    /// True once Start has added the listeners; until then OnEnable and OnDisable leave them alone.
    /// </summary>
    private bool isInited = false;

    public virtual UIType GetUIType
    {
        get { return UIType.NORMAl; }
    }

    void Start()
    {
        SetUIMode();
        InitUI();
        OnAddListener();
        isInited = true;
    }

    /// <summary>
    /// A screen hidden and shown again gets its listeners back, so each OnAddListener is paired
    /// with one OnRemoveListener.
    /// </summary>
    public virtual void OnEnable()
    {
        if (isInited)
        {
            OnAddListener();
        }
    }

    /// <summary>
    /// Also runs when the screen is destroyed, so no listener outlives it.
    /// </summary>
    public virtual void OnDisable()
    {
        if (isInited)
        {
            OnRemoveListener();
        }
    }

    public virtual void Update()
    {
    }

    /// <summary>
    /// 根据审核状态等显示或隐藏控件
    /// </summary>
    protected virtual void SetUIMode()
    {
    }

    /// <summary>
    /// 初始化界面
    /// </summary>
    protected virtual void InitUI()
    {
    }

    protected virtual void OnAddListener()
    {
    }

    protected virtual void OnRemoveListener()
    {
    }
}
