// Stands in for the Java side of the WeChat SDK that WechatSdk reaches through AndroidJavaClass
// (WechatSdk.SdkJavaClass, its static ExChange): sign-in, logout, pay and share. It answers as the Java
// side does, by message to the scene's WechatSdk object. There is no WeChat app here: the user is a
// stand-in WeChat user of this device, made on its first sign-in and kept; nothing is paid.
using System;
using com.unity3d.player;
using UnityEngine;

namespace Sdks.Wechat
{
    public class WechatActivity
    {
        const string Receiver = "WechatSdk";

        public static WechatActivity ExChange = new WechatActivity();

        /// <summary>
        /// The sign-in code is the user's openid and a one-time part after a dot; the game's server learns the
        /// user from it, as it would from WeChat.
        /// </summary>
        public void Login(string appId)
        {
            string openId = PlayerPrefs.GetString("WechatStandInUser");
            if (string.IsNullOrEmpty(openId))
            {
                openId = "wx" + Guid.NewGuid().ToString("N").Substring(0, 10);
                PlayerPrefs.SetString("WechatStandInUser", openId);
            }
            UnityPlayer.UnitySendMessage(Receiver, "LoginCallBack", openId + "." + Guid.NewGuid().ToString("N"));
        }

        public void LogOut()
        {
            UnityPlayer.UnitySendMessage(Receiver, "LogOutCallBack", string.Empty);
        }

        /// <summary>
        /// No WeChat Pay here: the answer is WeChat's error code -1, never 0 (paid).
        /// </summary>
        public void PayMoney(string money)
        {
            UnityPlayer.UnitySendMessage(Receiver, "PayCallBack", "-1");
        }

        /// <summary>
        /// Nobody to share with; WechatSdk reports the share's end itself once the call returns.
        /// </summary>
        public void Share(byte[] bytes, string text)
        {
        }
    }
}
