using UnityEngine;

namespace CALVADOR
{
    /// <summary>
    /// Sits on "Main Camera", where the device's photo picker sends its answer by message: the
    /// local path of the chosen photo, handed on as the "PhotoOpened" message.
    /// </summary>
    public class HeadPhotoReciver : MonoBehaviour
    {
        void OnPhotoOpened(string localPath)
        {
            Messenger<string>.Broadcast("PhotoOpened", localPath);
        }
    }
}
