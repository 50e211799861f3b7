using System.Collections.Generic;
using protocol.v2;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class ClientUITests
{
    /// <summary>
    /// A click forwarded by ConnectObjectClickEvent reaches the target's uEventListener, whose
    /// handler reads the parameter back through pointerPress, as the photo slots do; Reset keeps
    /// the parameter set before it.
    /// </summary>
    [Fact]
    public void ForwardedClickReachesListenerWithItsParameter()
    {
        GameObject from = new GameObject("from");
        GameObject target = new GameObject("target");
        uEventListener listener = target.GetOrAdd<uEventListener>();
        listener.parameter = "photo";
        object read = null;
        listener.Reset().PointerClicked += (data) => { read = data.pointerPress.GetOrAdd<uEventListener>().parameter; };
        from.ConnectObjectClickEvent(target);

        ExecuteEvents.Execute(from, new PointerEventData(EventSystem.current), ExecuteEvents.pointerClickHandler);

        Assert.Equal("photo", read);
    }

    /// <summary>
    /// An operation button is shown only in its processes and while its conditions hold.
    /// </summary>
    [Fact]
    public void OperationButtonFollowsProcessAndCondition()
    {
        GameObject button = new GameObject("Btn_Campaign");
        bool alive = true;
        OperationTip.AddOperationButton(button.transform, null, new List<OperProcessType> { OperProcessType.JingXuanJingZhang }, () => true, () => alive);

        GameBackend.execGameNotifyEvent(Notify(OperProcessType.JingXuanJingZhang));
        Assert.True(button.activeSelf);
        GameBackend.execGameNotifyEvent(Notify(OperProcessType.JingZhangFaYan));
        Assert.False(button.activeSelf);
        alive = false;
        GameBackend.execGameNotifyEvent(Notify(OperProcessType.JingXuanJingZhang));
        Assert.False(button.activeSelf);
        Object.DestroyImmediate(button);
    }

    static ExecGameNotify Notify(OperProcessType process)
    {
        ExecGameNotify notify = new ExecGameNotify();
        notify.data = new ProcessData();
        notify.data.operProcess = (int)process;
        return notify;
    }
}
