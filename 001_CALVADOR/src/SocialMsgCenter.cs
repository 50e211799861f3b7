using System;
using System.Collections.Generic;

/// <summary>
/// Named messages between the social data and the screens showing it. One handler per name:
/// registering again replaces it, and RemoveSocialMsg drops it by name.
/// </summary>
public static class SocialMsgCenter
{
    private static Dictionary<string, Action<EventData>> handlers = new Dictionary<string, Action<EventData>>();

    public static void RegisterSocialMsg(string name, Action<EventData> handler)
    {
        handlers[name] = handler;
    }

    public static void RemoveSocialMsg(string name)
    {
        handlers.Remove(name);
    }

    /// <summary>
    /// A name nobody has registered is dropped.
    /// </summary>
    public static void SendSocialMsg(string name, object data = null)
    {
        Action<EventData> handler;
        if (handlers.TryGetValue(name, out handler))
        {
            handler(new EventData(name, data));
        }
    }
}
