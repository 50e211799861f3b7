/*
 * Declares the platform contract for account details, login, logout, server validation, exit and
 * payment, plus the messenger's two listener modes.
 */
namespace CALVADOR
{
    public interface IPlatform
    {
        string UserName { get; }
        string UserID { get; }
        string NickName { get; }
        bool IsLogin { get; }
        string Token { get; }
        string ChannelID { get; }

        /// <summary>
        /// Init, Login and Logout report their outcome through the bool handed to the callback, not
        /// through a return value.
        /// </summary>
        void Init(System.Action<bool> callback);

        void Login(System.Action<bool> callback);

        void Logout(System.Action<bool> callback);

        void GameServerValidation();

        void Exit();

        void Pay(int _tableID, float amount, string desc, string callbackExt, string callbackUrl);
    }

    public enum MessengerMode
    {
        DONT_REQUIRE_LISTENER,
        REQUIRE_LISTENER,
    }
}

public enum MultiPlatformType
{
    /// <summary>
    /// None is 0, so a default-initialised value reads as None; QuickSDK is 5.
    /// </summary>
    None,
    /// <summary>
    /// 微信
    /// </summary>
    WeiXin,
    /// <summary>
    /// QQ
    /// </summary>
    QQ,
    /// <summary>
    /// Visitor
    /// </summary>
    Visitor,
    /// <summary>
    /// 玩家
    /// </summary>
    Player,

    QuickSDK
}
