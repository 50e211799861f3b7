using System;
using System.Collections.Generic;
using CALVADOR;

/// <summary>
/// The sign-in platform the player chose (WeChat, QQ, visitor, account or the channel), and which of them
/// have been initialised.
/// </summary>
public class PlatformManager
{
    public static IPlatform Current { get; private set; }

    /// <summary>
    /// Set by the platform buttons before SetPlatformByName.
    /// </summary>
    public static MultiPlatformType type;

    /// <summary>
    /// The chosen platform's name: "WeiXin", "QQ", "Visitor", "Player" or "QuickSDK".
    /// </summary>
    public static string PlatformName
    {
        get { return type.ToString(); }
    }

    /// <summary>
    /// The platform the game is published on (its channel, e.g. "360"), for statistics.
    /// </summary>
    public static string PlatformName2
    {
        get { return DataPool.Instance.ChannelName; }
    }

    /// <summary>
    /// Made once per device and kept in PlayerPrefs.
    /// </summary>
    public static string DeviceUID
    {
        get
        {
            string uid = UnityEngine.PlayerPrefs.GetString("DeviceUID");
            if (string.IsNullOrEmpty(uid))
            {
                uid = Guid.NewGuid().ToString().Replace("-", string.Empty);
                UnityEngine.PlayerPrefs.SetString("DeviceUID", uid);
            }
            return uid;
        }
    }

    /// <summary>
    /// Platform name to whether its Init succeeded.
    /// </summary>
    public static Dictionary<string, bool> patformInits = new Dictionary<string, bool>();

    /// <summary>
    /// Each platform is made once and kept, so a platform already signed in stays so.
    /// </summary>
    private static Dictionary<string, IPlatform> platforms = new Dictionary<string, IPlatform>();

    public static bool IsPlaformInit(string name)
    {
        bool inited;
        return patformInits.TryGetValue(name, out inited) && inited;
    }

    /// <summary>
    /// Makes the platform of the current type the current one. A type without a platform leaves
    /// no current platform.
    /// </summary>
    public static void SetPlatformByName()
    {
        IPlatform platform;
        if (!platforms.TryGetValue(PlatformName, out platform))
        {
            platform = CreatePlatform(type);
            if (platform != null)
            {
                platforms[PlatformName] = platform;
            }
        }
        SetPlatform(platform);
    }

    public static void SetPlatform(IPlatform platform)
    {
        Current = platform;
    }

    private static IPlatform CreatePlatform(MultiPlatformType platformType)
    {
        switch (platformType)
        {
            case MultiPlatformType.WeiXin:
                return WechatPlatform.defaultPlatform;
            case MultiPlatformType.QQ:
                return new QQPlatform();
            case MultiPlatformType.Visitor:
                return new SolbeTixPlatfrom();
            case MultiPlatformType.Player:
                return new PlayerPlatform();
            case MultiPlatformType.QuickSDK:
                return new QuickSDKPlatform();
            default:
                return null;
        }
    }
}
