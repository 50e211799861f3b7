/*
 * Forwards Unity trigger-enter events to the Lua method named by OnTriggerEnterToLua in the
 * luaModel module, passing the collider and this object.
 */
using UnityEngine;

public class ColliderTriggerEnterToLua : MonoBehaviour {

    public string luaModel;
    public string OnTriggerEnterToLua;

    void OnTriggerEnter(Collider other)
    {
        if(!string.IsNullOrEmpty(luaModel))
        {
            LuaFramework.Util.CallMethod(luaModel, OnTriggerEnterToLua, other, gameObject);
        }
    }
}
