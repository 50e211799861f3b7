/*
 * Forwards Unity event callbacks to Lua. Each public Res method is meant to be wired as an event
 * handler. It checks that its matching function-name field is non-empty, then passes luaModel,
 * that name and the event data to Util.CallMethod. Pointer-style handlers cast the event to
 * PointerEventData first, while move, submit and cancel pass the BaseEventData unchanged. An empty
 * name makes its handler do nothing, so one component can expose only the events a script needs.
 */
using UnityEngine;
using LuaFramework;
using UnityEngine.EventSystems;
public class PEventTriggerToLua : MonoBehaviour {
    /// <summary>
    /// Lua module name given to every Util.CallMethod call; all handlers share it.
    /// </summary>
    public string luaModel = null;

    /// <summary>
    /// This and the following string fields each hold the Lua function name for one event and are
    /// set per instance.
    /// </summary>
    public string onPointerEnterToLua = null;

    public string onPointerExitToLua = null;

    public string onPointerDownToLua = null;

    public string onPointerUpToLua = null;

    public string onButtonDownToLua = null;

    public string onButtonUpToLua = null;

    public string onPointerClickToLua = null;

    public string onBeginDragToLua = null;

    public string onDragToLua = null;

    public string onEndDragToLua = null;

    public string onDropToLua = null;

    public string onScrollToLua = null;

    public string onMoveToLua = null;

    public string onSubmitToLua = null;

    public string onCancelToLua = null;
    
	// Use this for initialization
	void Start () {
	
	}

    public void ResPointerEnterToLua(BaseEventData arg)
    {
        // Length is read directly, so the field must hold a string; an empty one skips the call.
        if (onPointerEnterToLua.Length <= 0)
        {
            return;
        }
           
        // Throws InvalidCastException if the trigger delivers an event that is not a
        // PointerEventData.
        PointerEventData data = (PointerEventData)(object)arg;
        Util.CallMethod(luaModel, onPointerEnterToLua, data);
    }

    public void ResPointerExitToLua(BaseEventData arg)
    {
        if (onPointerExitToLua.Length <= 0)
        {
            return;
        }
        PointerEventData data = (PointerEventData)(object)arg;
        Util.CallMethod(luaModel, onPointerExitToLua, data);
    }

    public void ResPointerDownToLua(BaseEventData arg)
    {
        if (onPointerDownToLua.Length <= 0)
        {
            return;
        }
        PointerEventData data = (PointerEventData)(object)arg;
        Util.CallMethod(luaModel, onPointerDownToLua, data);
    }

    /// <summary>
    /// Button down and up use the same pointer cast as pointer down and up; they differ only in
    /// which function name is called.
    /// </summary>
    public void ResButtonDownToLua(BaseEventData arg)
    {
        if (onButtonDownToLua.Length <= 0)
        {
            return;
        }
        PointerEventData data = (PointerEventData)(object)arg;
        Util.CallMethod(luaModel, onButtonDownToLua, data);
    }

    public void ResPointerUpToLua(BaseEventData arg)
    {
        if (onPointerUpToLua.Length <= 0)
        {
            return;
        }
        PointerEventData data = (PointerEventData)(object)arg;
        Util.CallMethod(luaModel, onPointerUpToLua, data);
    }

    public void ResButtonUpToLua(BaseEventData arg)
    {
        if (onButtonUpToLua.Length <= 0)
        {
            return;
        }
        PointerEventData data = (PointerEventData)(object) arg;
        Util.CallMethod(luaModel, onButtonUpToLua, data);
    }

    public void ResPointerClickToLua(BaseEventData arg)
    {
        if (onPointerClickToLua.Length <= 0)
        {
            return;
        }
        PointerEventData data = (PointerEventData)(object)arg;
        Util.CallMethod(luaModel, onPointerClickToLua, data);
    }
    public void ResBeginDragToLua(BaseEventData arg)
    {
        if (onBeginDragToLua.Length <= 0)
        {
            return;
        }
        PointerEventData data = (PointerEventData)(object) arg;
        Util.CallMethod(luaModel, onBeginDragToLua, data);
    }
    public void ResDragToLua(BaseEventData arg)
    {
        if (onDragToLua.Length <= 0)
        {
            return;
        }

        PointerEventData data = (PointerEventData)(object)arg;
        Util.CallMethod(luaModel, onDragToLua, data);
        
    }
    public void ResEndDragToLua(BaseEventData arg)
    {
        if (onEndDragToLua.Length <= 0)
        {
            return;
        }
        PointerEventData data = (PointerEventData)(object) arg;
        Util.CallMethod(luaModel, onEndDragToLua, data);
    }

    public void ResScrollToLua(BaseEventData arg)
    {
        if (onScrollToLua.Length <= 0)
        {
            return;
        }
        PointerEventData data = (PointerEventData)(object)arg;
        Util.CallMethod(luaModel, onScrollToLua, data);
    }

    public void ResMoveToLua(BaseEventData arg)
    {
       
        if (onMoveToLua.Length <= 0)
        {
            return;
        }
        // No cast here: Lua receives whatever BaseEventData subclass Unity supplied for the move
        // event.
        Util.CallMethod(luaModel, onMoveToLua, arg);
    }

    public void ResSubmitToLua(BaseEventData arg)
    {
        if (onSubmitToLua.Length <= 0)
        {
            return;
        }
        // Like move, submit passes the event without a cast.
        Util.CallMethod(luaModel, onSubmitToLua, arg);
    }

    public void ResCancelToLua(BaseEventData arg)
    {
        if (onCancelToLua.Length <= 0)
        {
            return;
        }
        // Cancel also passes the event without a cast.
        Util.CallMethod(luaModel, onCancelToLua, arg);
    }
}
