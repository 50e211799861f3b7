/*
 * Static front end for the game's pop-up UI: modal message boxes, consume confirmations, short
 * alerts and delayed prompt bubbles. Each kind of popup clones a prefab, adds a fresh MessageBox_C
 * component to the clone and passes it the text, callbacks and timings through one of its Init
 * methods. Prefabs are fetched through the LuaFramework resource manager and cached in static
 * fields, so the first popup of each kind appears asynchronously and later ones appear
 * immediately. The static flag b lets only one call of the MsgBox family through until it is set
 * true again. The buzaitishi list lets consume prompts be skipped per type.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// A box's answer: true for OK, false for cancel.
/// </summary>
public delegate void MsgSelectHandler(bool isOk);
/// <summary>
/// Like MsgSelectHandler, but also hands back the object that was given to MsgBox2.
/// </summary>
public delegate void MsgSelectHandlerWithParameter(bool isOk, object parameter);

public class MessageBox {
    private static string RES_MESSAGE = "prefabs/Message";
    private static string RES_MESSAGEBOX = "prefabs/MessageBox";
    private static string RES_ALERT = "prefabs/AlertMessage";
    static GameObject prefab_RES_MESSAGE = null;
    static GameObject prefab_RES_MESSAGEBOX = null;
    static GameObject prefab_RES_ALERT = null;

    /// <summary>
    /// ConsumeMsgBox checks this list, and for a listed type it invokes the callback with true at
    /// once instead of showing a box.
    /// </summary>
    public static List<ConsumeType> buzaitishi = new List<ConsumeType>();//这个说明背包使用道具的时候不再显示弹框信息
    /// <summary>
    /// AutoMsgBox and every MsgBox variant clear this after the call whether or not a box was
    /// shown, so only the first of them displays until b is set true again.
    /// </summary>
    public static bool b = true;//这个说明是否允许正常显示message，如果是false那么就不会显示弹窗



    /// <summary>
    /// 弹出一个自动关闭MessageBox 显示一个自动关闭的提示
    /// </summary>
    /// <param name="text">内容</param>
    /// <param name="LookOrDo">LookOrDo=false 点击查看, LookOrDo=true 点击执行</param>
    /// <param name="time">自动关闭时间</param>
    public static void AutoMsgBox(string text, bool IsChecked, bool LookOrDo = false, MsgSelectHandler msgEvent = null, float time = 0f) {
        // The flag is tested now, but the box may be created later if the prefab still has to
        // load; b is cleared at once either way.
        if (b) {
            ShowBox((MessageBox_C box) => {
                box.Init(text, LookOrDo, msgEvent, time);
                Debug.Log("msgbox: " + text);
            });
        }
        b = false;
    }



    /// <summary>
    /// 弹出一个MessageBox 显示一个提示
    /// </summary>
    /// <param name="text">内容</param>
    /// <param name="LookOrDo">LookOrDo=false 点击查看, LookOrDo=true 点击执行</param>
    /// <param name="destroyTime">自动关闭时间</param>
    public static void MsgBox(string text, bool LookOrDo = false, MsgSelectHandler msgEvent = null, float destroyTime = 0) {
        if (b) {
            ShowBox((MessageBox_C box) => {
                box.Init(text, LookOrDo, msgEvent, destroyTime);
                Debug.Log("msgbox: " + text);
            });
        }
        b = false;
    }

    /// <summary>
    /// 弹出一个MessageBox 显示一个提示
    /// </summary>
    /// <param name="text">内容</param>
    /// <param name="LookOrDo">LookOrDo=false 点击查看, LookOrDo=true 点击执行</param>
    /// <param name="time">自动关闭时间</param>
    public static void MsgBox2(string text, bool LookOrDo = false, MsgSelectHandlerWithParameter msgEvent = null, object parameter = null, float time = 0f) {
        if (b) {
            ShowBox((MessageBox_C box) => {
                box.Init(text, LookOrDo, msgEvent, parameter, time);
                Debug.Log("msgbox: " + text);
            });
        }
        b = false;
    }



    /// <summary>
    /// Passes the two caller-supplied button captions to Init3, with the same b gating as MsgBox.
    /// </summary>
    public static void MsgBox3(string text, string buttonNmae1, string buttonName2, bool LookOrDo = false, MsgSelectHandler msgEvent = null, float time = 0f) {
        if (b) {
            ShowBox((MessageBox_C box) => {
                box.Init3(text, buttonNmae1, buttonName2, LookOrDo, msgEvent, time);
                Debug.Log("msgbox: " + text);
            });
        }
        b = false;
    }


    /// <summary>
    /// 弹出一个MessageBox 显示一个提示
    /// </summary>
    /// <param name="text">内容</param>
    /// <param name="LookOrDo">LookOrDo=false 点击查看, LookOrDo=true 点击执行</param>
    /// <param name="time">自动关闭时间</param>
    public static void MsgBox4(string text, bool LookOrDo = false, MsgSelectHandler msgEvent = null, float time = 0f) {
        // Identical to MsgBox except that it configures the box through Init_C.
        if (b) {
            ShowBox((MessageBox_C box) => {
                box.Init_C(text, LookOrDo, msgEvent, time);
                Debug.Log("msgbox: " + text);
            });
        }
        b = false;
    }


    /// <summary>
    /// 消耗弹窗
    /// </summary>
    /// <param name="content">内容</param>
    /// <param name="consumeType">消耗类型</param>
    /// <param name="msgEvent">选择回调</param>
    public static void ConsumeMsgBox(string content, ConsumeType consumeType, MsgSelectHandler msgEvent) {
        // Listed types skip the box entirely; a null callback is tolerated and simply not called.
        if (buzaitishi.Contains(consumeType)) {
            if (!(msgEvent == null))
                msgEvent.Invoke(true);
            return;
        }
        // Unlike the MsgBox family, this neither checks b nor clears it.
        ShowBox((MessageBox_C box) => {
            box.InitConsume(content, consumeType, msgEvent);
        });
    }


    /// <summary>
    /// 加载 Alert 预置体创建，不阻止其他界面交互
    /// </summary>
    /// <param name="message">提示的内容</param>
    public static void Alert(string message) {
        // The first call loads and caches the AlertMessage prefab, and later calls instantiate the
        // cache synchronously. Calls made before the first load completes each start their own
        // load. The alert is initialised with a one-second display time.
        if (prefab_RES_ALERT != null) {
            GameObject obj = GameObject.Instantiate(prefab_RES_ALERT) as GameObject;
            MessageBox_C alert = obj.AddComponent<MessageBox_C>();
            alert.Init(message, 1f);
        }
        else {
            LuaFramework.LuaHelper.GetResManager().LoadPrefab("langrensha/common", "AlertMessage", (objs) => {
                // If the load returns no objects, nothing is shown and the cache stays empty, so
                // the next call tries again.
                if (objs.Length > 0) {
                    GameObject obj = GameObject.Instantiate(objs[0]) as GameObject;
                    MessageBox_C alert = obj.AddComponent<MessageBox_C>();
                    prefab_RES_ALERT = (objs[0]) as GameObject;
                    alert.Init(message, 1f);
                }
            });
        }
    }


    /// <summary>
    /// 加载 Alert 预置体创建，不阻止其他界面交互
    /// </summary>
    /// <param name="message">提示的内容</param>
    public static void Alert(string message, float time) {
        // Same as Alert(string) but with a caller-chosen display time.
        if (prefab_RES_ALERT != null) {
            GameObject obj = GameObject.Instantiate(prefab_RES_ALERT) as GameObject;
            MessageBox_C alert = obj.AddComponent<MessageBox_C>();
            alert.Init(message, time);
        }
        else {
            LuaFramework.LuaHelper.GetResManager().LoadPrefab("langrensha/common", "AlertMessage", (objs) => {
                if (objs.Length > 0) {
                    GameObject obj = GameObject.Instantiate(objs[0]) as GameObject;
                    MessageBox_C alert = obj.AddComponent<MessageBox_C>();
                    prefab_RES_ALERT = (objs[0]) as GameObject;
                    alert.Init(message, time);
                }
            });
        }
    }

    static Transform MessageRoot = null;//ui上的位置
    static Transform MessagePrefab = null;
    /// <summary>
    /// Synchronous Resources.Load alternative; returns null when no prefab exists at path.
    /// </summary>
    static MessageBox_C LoadMessageBox(string path) {
        GameObject prefab = Resources.Load<GameObject>(path);
        if (prefab) {
            GameObject go = GameObject.Instantiate(prefab);
            return go.AddComponent<MessageBox_C>();
        }
        return null;
    }

    /// <summary>
    /// Shared creation path for every modal box. When the prefab is cached, func configures the box
    /// before ShowBox returns. Otherwise func runs inside the load callback, so callers must not
    /// assume the box exists when the call returns.
    /// </summary>
    static void ShowBox(System.Action<MessageBox_C> func) {
        if (prefab_RES_MESSAGEBOX != null) {
            GameObject obj = GameObject.Instantiate(prefab_RES_MESSAGEBOX) as GameObject;
            MessageBox_C box = obj.AddComponent<MessageBox_C>();

            if (func != null)
                func(box);
        }
        else {
            LuaFramework.LuaHelper.GetResManager().LoadPrefab("langrensha/common", "MessageBox", (objs) => {
                if (objs.Length > 0) {
                    GameObject obj = GameObject.Instantiate(objs[0]) as GameObject;
                    MessageBox_C box = obj.AddComponent<MessageBox_C>();
                    prefab_RES_MESSAGEBOX = (objs[0]) as GameObject;
                    if (func != null)
                        func(box);
                }
            });
        }
    }


    /// <summary>
    /// Works like ShowBox but uses the Message prefab, whose cache it shares with TiShiTalk and
    /// AssertLoadMessageUI.
    /// </summary>
    static void ShowPrompt(System.Action<MessageBox_C> func) {
        if (prefab_RES_MESSAGE != null) {
            GameObject obj = GameObject.Instantiate(prefab_RES_MESSAGE) as GameObject;
            MessageBox_C box = obj.AddComponent<MessageBox_C>();

            if (func != null)
                func(box);
        }
        else {
            LuaFramework.LuaHelper.GetResManager().LoadPrefab("langrensha/common", "Message", (objs) => {
                if (objs.Length > 0) {
                    GameObject obj = GameObject.Instantiate(objs[0]) as GameObject;
                    MessageBox_C box = obj.AddComponent<MessageBox_C>();
                    prefab_RES_MESSAGE = (objs[0]) as GameObject;

                    if (func != null)
                        func(box);
                }
            });
        }
    }



    #region 第二种显示的气泡
    /// <summary> 显示结果
    /// </summary>
    /// <param name="str"></param>
    public static void TiShiTalk(string str, float time) {
        // MessageBox is not a MonoBehaviour, so the delay runs as a coroutine on CoroutineManager.
        // For example, time 2 shows the bubble about two seconds later.
        CoroutineManager.Add(yanshi(str, time));
    }

    private static IEnumerator yanshi(string str, float time) {
        yield return new WaitForSeconds(time);
        TiShiTalk(str);
    }

    public static void TiShiTalk(string str) {
        if (prefab_RES_MESSAGE != null) {
            GameObject obj = GameObject.Instantiate(prefab_RES_MESSAGE) as GameObject;
            MessageBox_C box = obj.AddComponent<MessageBox_C>();
            // The bubble reuses the Message prefab and passes an empty second string to Init.
            box.Init(str, string.Empty);

        }
        else {
            LuaFramework.LuaHelper.GetResManager().LoadPrefab("langrensha/common", "Message", (objs) => {
                if (objs.Length > 0) {
                    GameObject obj = GameObject.Instantiate(objs[0]) as GameObject;
                    MessageBox_C box = obj.AddComponent<MessageBox_C>();
                    prefab_RES_MESSAGE = (objs[0]) as GameObject;
                    box.Init(str, string.Empty);
                }
            });
        }
    }
    #endregion

    /// <summary>
    /// 弹出一个提示，该提示会自动消失.
    /// </summary>
    /// <param name="text"></param>
    public static void Prompt(string text, float time = 3f) {
        // Without an explicit time, Init(string, float) receives 3 seconds.
        ShowPrompt((MessageBox_C box) => {
            box.Init(text, time);
        });
    }

    /// <summary>
    /// Acts only while MessageRoot is null. It creates a Message instance that survives scene loads
    /// and keeps its Center and Message children in MessageRoot and MessagePrefab. Calls made
    /// before an asynchronous load finishes each create an instance.
    /// </summary>
    static void AssertLoadMessageUI() {
        if (MessageRoot == null) {
            if (prefab_RES_MESSAGE != null) {
                GameObject obj = GameObject.Instantiate(prefab_RES_MESSAGE) as GameObject;
                GameObject.DontDestroyOnLoad(obj);

                if (obj) {
                    MessageRoot = obj.transform.Find("Center");
                    MessagePrefab = obj.transform.Find("Message");
                }
            } else {
                // This branch does not store the loaded prefab in prefab_RES_MESSAGE, so the cache
                // stays empty after it.
                LuaFramework.LuaHelper.GetResManager().LoadPrefab("langrensha/common", "Message", (objs) => {
                    if (objs.Length > 0) {
                        GameObject obj = GameObject.Instantiate(objs[0]) as GameObject;
                        GameObject.DontDestroyOnLoad(obj);
                        if (obj) {
                            MessageRoot = obj.transform.Find("Center");
                            MessagePrefab = obj.transform.Find("Message");
                        }
                    }
                });
            }
        }
    }
}
