using System;
using System.Collections.Generic;
using protocol.v2;
using UnityEngine;

/// <summary>
/// Shows operation buttons only in the processes they belong to. On every ExecGameNotify each added
/// button, with its tip when it has one, is shown when the new process is one of its processes and
/// both conditions hold, and hidden otherwise. Buttons that have been destroyed are dropped.
/// </summary>
public static class OperationTip
{
    class OperationButton
    {
        public Transform button;
        public Transform tip;
        public List<OperProcessType> processes;
        public Func<bool> condition;
        public Func<bool> playerCondition;
    }

    static List<OperationButton> buttons = new List<OperationButton>();
    static bool listening;

    /// <summary>
    /// tip may be null. A null condition counts as true.
    /// </summary>
    public static void AddOperationButton(Transform button, Transform tip, List<OperProcessType> processes, Func<bool> condition, Func<bool> playerCondition)
    {
        buttons.Add(new OperationButton
        {
            button = button,
            tip = tip,
            processes = processes,
            condition = condition,
            playerCondition = playerCondition
        });
        if (!listening)
        {
            listening = true;
            GameBackend.execGameNotifyEvent += OnExecGameNotify;
        }
    }

    static void OnExecGameNotify(ExecGameNotify notify)
    {
        // Runs before the room's own handler, so a failing condition is reported, as the room
        // reports its own, rather than stopping the notify there.
        try
        {
            buttons.RemoveAll(item => item.button == null);
            OperProcessType process = (OperProcessType)notify.data.operProcess;
            foreach (var item in buttons)
            {
                bool show = item.processes.Contains(process)
                    && (item.condition == null || item.condition())
                    && (item.playerCondition == null || item.playerCondition());
                item.button.SetActive(show);
                if (item.tip != null)
                {
                    item.tip.SetActive(show);
                }
            }
        }
        catch (Exception ex)
        {
            BuglyAgent.ReportException(ex, "OperationTip");
        }
    }
}
