/*
 * Runs text commands on the client. The macro is split on spaces, and its first word is
 * upper-cased and looked up in a handler table that is built on the first call. The matching
 * handler gets the whole token array, with the command word at index 0 and its arguments from
 * index 1. The handler's return value tells whether the macro was handled.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public static class ClientMacro
{
    public static bool DoMacro(string macro)
    {
        InitMacro();

        string[] str = macro.Split(' ');
        // An empty macro still yields one empty token, which matches no handler and falls through
        // to false.
        if (str.Length > 0)
        {
            Func<string[], bool> handler = null;
            // Handler exceptions, such as a missing or non-numeric args[1] in "ENTERROOM abc", are
            // logged and end in a false result.
            try
            {
                // Only the command word is matched case-insensitively, so "enterroom 5" runs
                // EnterRoom with args[1] "5".
                if (handlerDict.TryGetValue(str[0].ToUpper(), out handler))
                {
                    CALVADOR.Debugger.Log("Execute client macro <color=green>{0}</color>", macro);
                    return handler(str);
                }
                else
                {
                    CALVADOR.Debugger.Log("<color=red>Execute client macro {0}</color>", macro);
                }
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }
        }
        return false;
    }

    /// <summary>
    /// Null until InitMacro first fills it, and keyed by upper-case command words.
    /// </summary>
    private static Dictionary<string, Func<string[], bool>> handlerDict = null;
    static void InitMacro()
    {
        if (handlerDict != null)
            return;

        handlerDict = new Dictionary<string, Func<string[], bool>>();

        handlerDict["SHOWUI"] = ShowUI;
        handlerDict["SHOWCHILDUI"] = ShowChilUI;
        handlerDict["CLOSEUI"] = CloseUI;
        handlerDict["CLOSEALLUI"] = CloseAllUI;
        handlerDict["SHOWMESSAGE"] = ShowMessage;
        handlerDict["USEITEM"] = UseItem;
        handlerDict["ENTERWORLD"] = EnterWorld;
        handlerDict["FOLLOWFRIEND"] = FollowFriend;
        handlerDict["JOINTEAM"] = JoinTeam;
        handlerDict["ENTERROOM"] = EnterRoom;
    }

    static bool EnterRoom(string[] args)
    {
        GameBackend.RequestEnterRoom(int.Parse(args[1]), false, 0);
        return true;
    }

    static bool JoinTeam(string[] args)
    {
        GameBackend.RequestJoinTeam(int.Parse(args[1]));
        return true;
    }

    static bool FollowFriend(string[] args)
    {
        GameBackend.RequestFollowFriend(int.Parse(args[1]));
        return true;
    }
    static bool ShowUI(string[] args)
    {
        string uiName = args[1].ToUpper();
        return false;
    }

    static bool ShowChilUI(string[] args)
    {

        return false;
    }

    static bool CloseUI(string[] args)
    {
        return false;
    }

    static bool ShowMessage(string[] args)
    {
        // Only the token after the command is shown, so "SHOWMESSAGE hello world" shows just
        // "hello".
        MessageBox.Prompt(args[1], 3f);
        return true;
    }

    static bool UseItem(string[] args)
    {
        return false;
    }

    static bool CloseAllUI(string[] args)
    {
        CALVADOR.GUIManager.Instance.ShowRootUI();
        return true;
    }

    static bool EnterWorld(string[] args)
    {
        GameBackend.RequestEnterWorld();
        return true;
    }

}
