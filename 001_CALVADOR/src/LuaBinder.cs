using System;
using LuaInterface;

/// <summary>
/// Registers every generated Wrap with the Lua state, each class under its namespace's module
/// (LuaFramework.LuaBehaviour, protocol.v2.LocalPlayerInfo, UnityEngine.Gyroscope, ...).
/// </summary>
public static class LuaBinder
{
    public static void Bind(LuaState L)
    {
        L.BeginModule(null);
        BaseWrap.Register(L);
        DataPoolWrap.Register(L);
        L.BeginModule("LuaFramework");
        LuaFramework_LuaBehaviourWrap.Register(L);
        L.EndModule();
        L.BeginModule("protocol");
        L.BeginModule("v2");
        protocol_v2_LocalPlayerInfoWrap.Register(L);
        protocol_v2_RemotePlayerInfoWrap.Register(L);
        protocol_v2_RoomPlayerInfoWrap.Register(L);
        L.EndModule();
        L.EndModule();
        L.BeginModule("UnityEngine");
        UnityEngine_GyroscopeWrap.Register(L);
        L.EndModule();
        L.EndModule();
    }
}
