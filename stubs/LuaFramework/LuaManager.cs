// Stands in for LuaFramework's LuaManager: owns the Lua state, with the project's classes bound
// into it (LuaBinder) and its delegate factories registered, and calls Lua functions by name.
using LuaInterface;
using UnityEngine;

namespace LuaFramework
{
    public class LuaManager : MonoBehaviour
    {
        private LuaState lua;

        void Awake()
        {
            lua = new LuaState();
            LuaBinder.Bind(lua);
            DelegateFactory.Init();
        }

        /// <summary>
        /// Calls the function at the dotted path funcName with args; does nothing when no such
        /// function is loaded.
        /// </summary>
        public void CallFunction(string funcName, params object[] args)
        {
            if (lua == null)
            {
                return;
            }
            LuaFunction func = lua.GetFunction(funcName);
            if (func == null)
            {
                return;
            }
            try
            {
                func.Call(args);
            }
            finally
            {
                func.Dispose();
            }
        }

        void OnDestroy()
        {
            if (lua != null)
            {
                lua.Dispose();
                lua = null;
            }
        }
    }
}
