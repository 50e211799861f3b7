using UnityEngine.Events;
using UnityEngine;
using UnityEngine.UI;

public class TermUI : UIBase
{
    #region UI Variable Define

    private Transform text;

    #endregion


    NewGuideConfig config;



    private void Awake()
    {
        text = transform.Find("Comp_Content/Scroll View/Img_View/Img_Content/Text");

    }

    /// <summary>
    /// Fills the terms label from NewGuideConfig.termContent each time InitUI runs. The label must
    /// already have been found in Awake.
    /// </summary>
    protected override void InitUI()
    {
        config = ConfigManager.NewGuideConfig;          
        TransformExtension.SetText(text,config.termContent);
        base.InitUI();
    }
    #region Function

    /// <summary>
    /// 显示UI
    /// </summary>
    public static void ShowUI()
    {
        GUIManager.Instance.LoadChildUI<TermUI>("TermUI",null);
    }

    #endregion
}
