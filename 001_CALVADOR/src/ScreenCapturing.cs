/*
 * Captures the full screen as a JPEG in a coroutine and hands the file path and bytes to a
 * callback; the logo variant instead hands over the path of logo.png in streaming assets with no
 * bytes. The callback lives in one static field, so a capture started before an earlier one
 * finishes replaces the callback for both.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class ScreenCapturing
{
    /// <summary>
    /// 截图倍数
    /// </summary>
    public static int scale = 3;            //不降低截图质量，进行微信分享

    private static System.Action<string, byte[]> OnfinshAction;

    /// <summary>
    /// 开始截图
    /// </summary>
    /// <param name="onfinsh">完成后的回调</param>
    public static void StartGetCapture(System.Action<string, byte[]> onfinsh)
    {
        OnfinshAction = onfinsh;
        CoroutineManager.Add(CaptureScreenshotJPG(new Rect(0.0f, 0.0f, Screen.width, Screen.height)));
    }

    public static void StartGetCapture2(System.Action<string, byte[]> onfinsh)
    {
        OnfinshAction = onfinsh;
        CoroutineManager.Add(CaptureLogoJPG(new Rect(0.0f, 0.0f, Screen.width, Screen.height)));
    }

    /// <summary>
    /// Reads the whole file into a new array sized from the stream length.
    /// </summary>
    public static byte[] ReadMyPNG(string path)
    {
        FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);

        fs.Seek(0, SeekOrigin.Begin);
        byte[] filebytes = new byte[fs.Length];
        fs.Read(filebytes, 0, (int)fs.Length);
        fs.Close();              //最后别忘了关闭文件Stream.
        fs.Dispose();
        fs = null;

        return filebytes;
    }

    private static IEnumerator CaptureLogoJPG(Rect rect)
    {
        yield return new WaitForEndOfFrame();
        string filename = Path.Combine(Application.streamingAssetsPath, "logo.png");

        if (OnfinshAction != null)
            OnfinshAction(filename, null);
    }

    private static IEnumerator CaptureScreenshotJPG(Rect rect)
    {
        // Waiting for the end of the frame lets ReadPixels copy the fully rendered screen.
        yield return new WaitForEndOfFrame();
        TextureFormat format = TextureFormat.RGB24;

        Texture2D screenShot = new Texture2D((int)rect.width, (int)rect.height, format, false);
        screenShot.ReadPixels(rect, 0, 0);
        screenShot.Apply();

        // Quality is 20 out of 100, and each capture overwrites the same file.
        byte[] datas = screenShot.EncodeToJPG(20);
        string filename = Path.Combine(Application.persistentDataPath, "screenName.jpg");
        File.WriteAllBytes(filename, datas);
        Debug.Log(string.Format("截屏了一张图片: {0}", filename));

        if (OnfinshAction != null)
            OnfinshAction(filename, datas);
    }
}
