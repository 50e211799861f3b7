// Stands in for LuaFramework's Util and LuaHelper: calling a Lua function by module and name, and
// reaching the resource manager.
namespace LuaFramework
{
    public static class Util
    {
        /// <summary>
        /// Calls the Lua function module.func with args in the LuaManager's state; does nothing
        /// when the framework is not started or no such function is loaded.
        /// </summary>
        public static void CallMethod(string module, string func, params object[] args)
        {
            LuaManager luaMgr = AppFacade.Instance.GetManager<LuaManager>("LuaManager");
            if (luaMgr != null)
            {
                luaMgr.CallFunction(module + "." + func, args);
            }
        }
    }

    public static class LuaHelper
    {
        public static ResourceManager GetResManager()
        {
            return AppFacade.Instance.GetManager<ResourceManager>("ResourceManager");
        }
    }
}
