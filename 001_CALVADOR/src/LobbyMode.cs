using UnityEngine;

public class LobbyMode : GameMode
{

    // Use this for initialization
    void Awake()
    {
    }

    /// <summary>
    /// This empty override means the base Start never runs for the lobby.
    /// </summary>
    public override void Start()
    {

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
