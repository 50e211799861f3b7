/// <summary>
/// What SocialMsgCenter hands a registered handler: the message name and its data.
/// </summary>
public class EventData
{
    public string name;
    public object data;

    public EventData(string name, object data)
    {
        this.name = name;
        this.data = data;
    }
}
