// Stands in for the device's photo picker, the Java class com.milalix.dance.WebViewActivity that
// PhotoAlbumManager reaches through AndroidJavaClass: launchActivity opens the camera ("takePhoto") or the
// album ("takeSave") and answers as the Java side does, by message OnPhotoOpened to "Main Camera" with the
// local path of the picture. There is no camera or album here: the picture is a blank one, written to a
// file of this device's data folder.
using System.IO;
using com.unity3d.player;
using UnityEngine;

namespace Sdks.PhotoPicker
{
    public class WebViewActivity
    {
        const string Receiver = "Main Camera";

        // A blank picture: one white pixel, PNG.
        static readonly byte[] Blank =
        {
            0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0x00, 0x00, 0x00, 0x0D, 0x49, 0x48, 0x44, 0x52,
            0x00, 0x00, 0x00, 0x01, 0x00, 0x00, 0x00, 0x01, 0x08, 0x00, 0x00, 0x00, 0x00, 0x3A, 0x7E, 0x9B,
            0x55, 0x00, 0x00, 0x00, 0x0A, 0x49, 0x44, 0x41, 0x54, 0x78, 0x9C, 0x63, 0xF8, 0x0F, 0x00, 0x01,
            0x01, 0x01, 0x00, 0xB1, 0x38, 0xF6, 0x14, 0x00, 0x00, 0x00, 0x00, 0x49, 0x45, 0x4E, 0x44, 0xAE,
            0x42, 0x60, 0x82,
        };

        /// <summary>
        /// The picture is taken or chosen at once; a head picture is not cropped here, the flags change
        /// nothing.
        /// </summary>
        public static void launchActivity(string action, bool isHeadPic, bool needCrop)
        {
            string path = Path.Combine(Application.persistentDataPath, action + ".png");
            File.WriteAllBytes(path, Blank);
            UnityPlayer.UnitySendMessage(Receiver, "OnPhotoOpened", path);
        }
    }
}
