using System.Collections.Generic;
using Newtonsoft.Json.Linq;

/// <summary>
/// One entry of the login server list.
/// </summary>
public class LoginServerInfo
{
    public string Id;
    public string IP;
    public int Port;
    /// <summary>
    /// 线路号，显示在服务器列表里
    /// </summary>
    public string Line;
    public string Name;
    /// <summary>
    /// 0 新服, 1 推荐, 2 爆满, 3 流畅; below 0 the server is not open yet.
    /// </summary>
    public int Status;
}

/// <summary>
/// The game's settings from GameConfig360.txt (JSON). Launcher calls Init with the shipped copy and
/// then with the remote copy: every key the text holds overwrites the value read before, and a
/// key it lacks keeps it.
/// </summary>
public class GameConfig
{
    /// <summary>
    /// A whole number: Bootstrap compares the shipped and the remote one as numbers.
    /// </summary>
    public static string version = "0";
    /// <summary>
    /// Base of the remote GameConfig360.txt, without a trailing '/'.
    /// </summary>
    public static string resourceUrl;
    /// <summary>
    /// Base of the asset bundles; ends with '/'.
    /// </summary>
    public static string PlatformResURL;
    /// <summary>
    /// Base of the photos; ends with '/', the photo name is appended.
    /// </summary>
    public static string photoDownloadBaseUrl;
    public static string photoUploadUrl;
    /// <summary>
    /// Format string: {0} user id, {1} "0" for one's own gallery; "&sign=" is appended.
    /// </summary>
    public static string photoQueryUrl;
    public static string versionCheckUrl;
    public static string releaseNotesUrl;
    /// <summary>
    /// Id of the server offered when the player has chosen none.
    /// </summary>
    public static string recommendServer;
    public static List<string> forceDownloadPathes = new List<string>();
    public static List<LoginServerInfo> loginServerList = new List<LoginServerInfo>();
    /// <summary>
    /// The server to log in to: the recommended one (or the first) until the server list
    /// chooses another.
    /// </summary>
    public static LoginServerInfo loginServerInfo;

    public static void Init(string text)
    {
        JObject config = JObject.Parse(text);

        version = Read(config, "version", version);
        resourceUrl = Read(config, "resourceUrl", resourceUrl);
        PlatformResURL = Read(config, "PlatformResURL", PlatformResURL);
        photoDownloadBaseUrl = Read(config, "photoDownloadBaseUrl", photoDownloadBaseUrl);
        photoUploadUrl = Read(config, "photoUploadUrl", photoUploadUrl);
        photoQueryUrl = Read(config, "photoQueryUrl", photoQueryUrl);
        versionCheckUrl = Read(config, "versionCheckUrl", versionCheckUrl);
        releaseNotesUrl = Read(config, "releaseNotesUrl", releaseNotesUrl);
        recommendServer = Read(config, "recommendServer", recommendServer);
        forceDownloadPathes = Read(config, "forceDownloadPathes", forceDownloadPathes);
        loginServerList = Read(config, "loginServerList", loginServerList);
        // Review mode (the account and visitor sign-in, the lobby without rank, lottery and the rest).
        DataPool.Instance.isIosCheck = Read(config, "isIosCheck", DataPool.Instance.isIosCheck);

        loginServerInfo = getServerInfoById(recommendServer);
        if (loginServerInfo == null && loginServerList.Count > 0)
        {
            loginServerInfo = loginServerList[0];
        }
    }

    static T Read<T>(JObject config, string key, T current)
    {
        JToken token;
        if (config.TryGetValue(key, out token) && token.Type != JTokenType.Null)
        {
            return token.ToObject<T>();
        }
        return current;
    }

    /// <summary>
    /// Null when no server in the list has this id.
    /// </summary>
    public static LoginServerInfo getServerInfoById(string id)
    {
        return loginServerList.Find(info => info.Id == id);
    }
}
