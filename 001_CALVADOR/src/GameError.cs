/*
 * Shows an error text in a message box and runs the optional callback once the box reports a
 * choice, whatever that choice was.
 */
using UnityEngine;

public class GameError
{
    /// <summary>
    /// 处理错误信息
    /// </summary>
    /// <param name="action">确认后的回调</param>
    /// <param name="error">错误信息</param>
    public static void OnGameError(System.Action action, string error)
    {
        MessageBox.MsgBox4(error, false, new MsgSelectHandler((bool b) =>
        {
            if (action != null)
                action();
        }), 0f);
    }
}
