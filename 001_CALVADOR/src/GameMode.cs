using UnityEngine;

/// <summary>
/// Where the player is: in a room or in the hall.
/// </summary>
public enum GameState
{
    InTheHall,
    InTheRoom,
}

/// <summary>
/// Base of the game modes (logon, lobby, room, world). One mode runs at a time, on its own
/// GameObject that survives scene loads.
/// </summary>
public class GameMode : MonoBehaviour
{
    public static GameMode currentMode { get; private set; }

    public static GameState gameState;

    /// <summary>
    /// The new mode is current as soon as this returns; its Awake and OnEnable have run, its Start
    /// runs before its first Update. The old mode's object is destroyed at the end of the frame.
    /// </summary>
    public static T ChangeGameMode<T>() where T : GameMode
    {
        if (currentMode)
        {
            Destroy(currentMode.gameObject);
        }

        GameObject go = new GameObject(typeof(T).Name);
        DontDestroyOnLoad(go);
        T mode = go.AddComponent<T>();
        currentMode = mode;
        return mode;
    }

    public virtual void Start()
    {
    }

    public virtual void OnEnable()
    {
    }

    public virtual void OnDisable()
    {
    }
}
