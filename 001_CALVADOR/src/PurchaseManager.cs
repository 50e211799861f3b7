/// <summary>
/// Lazily creates one shared instance on first GetInstance and passes purchase requests to the
/// current platform's Pay, doing nothing when no platform is set.
/// </summary>
public class PurchaseManager
{
    private static PurchaseManager instance = null;

    public static PurchaseManager GetInstance()
    {
        if (instance == null)
        {
            instance = new PurchaseManager();
        }
        return instance;
    }

    public void StartPurchase(int _tableID, float money = 0.01f, string subject = "钻石币", string desc = "1000钻石币")
    {
        if (PlatformManager.Current != null)
        {
            PlatformManager.Current.Pay(_tableID, money, subject, desc, string.Empty);
        }
    }
}
