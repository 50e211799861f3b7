/// <summary>
/// Lua's answer about a gift's player in the room: whether the player is still there and whether
/// the player is dead.
/// </summary>
public class GiftPlayerInfo
{
    public bool isExist;
    public bool isDie;
}
