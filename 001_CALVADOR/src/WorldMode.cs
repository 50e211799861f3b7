/*
 * A game mode for the world that announces entry to Lua and initialises HomeManager on Awake, then
 * forwards its Awake, Start, OnEnable and OnDisable steps to WorldState through Util.CallMethod.
 */
using UnityEngine;
using LuaFramework;

public class WorldMode : GameMode
{
    public WorldMode()
    {

    }

    private void Awake()
    {
        BridgeFrame.MidBridge.SendCmdToLua("enter_world", null);
        Util.CallMethod("WorldState", "Awake");

        Util.CallMethod("HomeManager", "Init");
    }

    public override void Start()
    {
        Util.CallMethod("WorldState", "Start");
    }

    public override void OnEnable()
    {
        base.OnEnable();
        Util.CallMethod("WorldState", "OnEnable");
    }

    public override void OnDisable()
    {
        base.OnDisable();
        Util.CallMethod("WorldState", "OnDisable");
    }

}
