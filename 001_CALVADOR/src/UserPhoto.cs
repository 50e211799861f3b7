/// <summary>
/// Holds a photo's index, state and URL; state and URL are set only by the constructor.
/// </summary>
public class UserPhoto {
    public UserPhoto(int index, PhotoState state = PhotoState.Approval, string url = "") {
        State = state;
        URL = url;
        this.index = index;
    }

    public PhotoState State { get; private set; }
    public string URL { get; private set; }
    public int index;
}
