using UnityEngine;

public class LobbyMode : GameMode
{

    // Use this for initialization
    void Awake()
    {
    }

    /// <summary>
    /// Shows the lobby's screen, MainUI; the base Start never runs for the lobby.
    /// </summary>
    public override void Start()
    {
        MainUI.ShowUI();
    }

    // Update is called once per frame
    void Update()
    {

    }

    public override void OnEnable()
    {
        base.OnEnable();

    }

    public override void OnDisable()
    {
        base.OnDisable();

    }
}
