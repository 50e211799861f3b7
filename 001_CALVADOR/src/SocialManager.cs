/// <summary>
/// Opens the friend window on a panel, loading the window from its bundle the first time.
/// </summary>
public class SocialManager
{
    private static SocialManager instance = null;
    public static SocialManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new SocialManager();
            }
            return instance;
        }
    }

    public void ShowUI(SocialUIType type)
    {
        if (SocialUISystem.Instatnce != null)
        {
            SocialUISystem.Instatnce.ShowUI(type);
            return;
        }
        CALVADOR.GUIManager.Instance.ShowChildUIFormBundle<SocialUISystem>("langrensha/homeold", "SocialUISystem", (script) =>
        {
            script.ShowUI(type);
        });
    }
}
