// Stands in for the Java side of the QuickSDK channel SDK that QuickSDKPlatform reaches through
// AndroidJavaClass (QuickSDKPlatform.SdkJavaClass): the user instance, sign-in, the user's id and token, pay.
// There is no channel here: the user is a stand-in channel user of this device, made on its first sign-in
// and kept; each sign-in hands out a fresh token; nothing is paid.
using System;
using UnityEngine;

namespace Sdks.QuickSDK
{
    public class User
    {
        static readonly User instance = new User();

        string uid = string.Empty;
        string token = string.Empty;

        public static User getInstance()
        {
            return instance;
        }

        public void login()
        {
            uid = PlayerPrefs.GetString("QuickSDKStandInUser");
            if (string.IsNullOrEmpty(uid))
            {
                uid = "qk" + Guid.NewGuid().ToString("N").Substring(0, 10);
                PlayerPrefs.SetString("QuickSDKStandInUser", uid);
            }
            token = Guid.NewGuid().ToString("N");
        }

        public string getUID()
        {
            return uid;
        }

        public string getToken()
        {
            return token;
        }

        /// <summary>
        /// No channel billing here: the answer is an error code, never "0" (paid).
        /// </summary>
        public string pay(string productId)
        {
            return "-1";
        }
    }
}
