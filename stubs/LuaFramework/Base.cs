// Stands in for LuaFramework's Base and View: the component classes LuaBehaviour derives from
// (the ToLua glue registers them as its Lua base classes).
using UnityEngine;

public class Base : MonoBehaviour
{
}

public class View : Base
{
}
