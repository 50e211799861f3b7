using CALVADOR;

/// <summary>
/// Night waiting panel: shown while the player waits for daybreak, and destroyed by RoomUI when
/// day comes.
/// </summary>
public class PingMingWaittingUI : RoomTipUI
{
    public static void ShowUI()
    {
        GUIManager.Instance.ShowChildUIFormBundle<PingMingWaittingUI>("langrensha/roomold", "PingMingWaittingUI");
    }

    /// <summary>
    /// Unloads the langrensha/roomold bundle that ShowUI loads this panel from.
    /// </summary>
    protected void OnDestroy()
    {
        LuaFramework.ResourceManager manager = LuaFramework.LuaHelper.GetResManager();
        manager.UnloadAssetBundle("langrensha/roomold");
    }
}
