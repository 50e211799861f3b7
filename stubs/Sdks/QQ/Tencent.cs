// Stands in for the Java side of the QQ sign-in SDK that QQPlatform reaches through AndroidJavaClass
// (QQPlatform.SdkJavaClass): an instance for the app id, sign-in, the user's openid and access token, pay.
// There is no QQ app here: the user is a stand-in QQ user of this device, made on its first sign-in and
// kept; each sign-in hands out a fresh token; nothing is paid.
using System;
using UnityEngine;

namespace Sdks.QQ
{
    public class Tencent
    {
        string openId = string.Empty;
        string accessToken = string.Empty;

        public static Tencent createInstance(string appId)
        {
            return new Tencent();
        }

        public void login()
        {
            openId = PlayerPrefs.GetString("QQStandInUser");
            if (string.IsNullOrEmpty(openId))
            {
                openId = "qq" + Guid.NewGuid().ToString("N").Substring(0, 10);
                PlayerPrefs.SetString("QQStandInUser", openId);
            }
            accessToken = Guid.NewGuid().ToString("N");
        }

        public string getOpenId()
        {
            return openId;
        }

        public string getAccessToken()
        {
            return accessToken;
        }

        /// <summary>
        /// No QQ billing here: the answer is an error code, never "0" (paid).
        /// </summary>
        public string pay(string productId)
        {
            return "-1";
        }
    }
}
