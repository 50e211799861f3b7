// Stands in for LuaFramework's Main component: the start object of the boot scene, whose Awake
// starts the framework up (AppFacade.StartUp registers the managers).
using UnityEngine;

namespace LuaFramework
{
    public class Main : MonoBehaviour
    {
        void Awake()
        {
            AppFacade.Instance.StartUp();
        }
    }
}
