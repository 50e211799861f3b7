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
}
