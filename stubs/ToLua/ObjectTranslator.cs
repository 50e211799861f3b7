// Stands in for ToLua's ObjectTranslator: the table of C# objects that Lua holds by handle. A
// handle is an index into this table, kept inside a small userdata; the userdata's __gc frees it.
using System.Collections.Generic;

namespace LuaInterface
{
    public class ObjectTranslator
    {
        readonly List<object> objects = new List<object>();
        readonly Stack<int> freeList = new Stack<int>();
        // The newest handle of each object pushed by reference, so pushing it again gives Lua the
        // same userdata while that one is alive.
        readonly Dictionary<object, int> backMap = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);

        public int Add(object obj, bool cache)
        {
            int handle;

            if (freeList.Count > 0)
            {
                handle = freeList.Pop();
                objects[handle] = obj;
            }
            else
            {
                handle = objects.Count;
                objects.Add(obj);
            }

            if (cache)
            {
                backMap[obj] = handle;
            }

            return handle;
        }

        public bool TryGetHandle(object obj, out int handle)
        {
            return backMap.TryGetValue(obj, out handle);
        }

        public object Get(int handle)
        {
            if (handle < 0 || handle >= objects.Count)
            {
                return null;
            }

            return objects[handle];
        }

        public void Remove(int handle)
        {
            object obj = Get(handle);

            if (obj == null)
            {
                return;
            }

            objects[handle] = null;
            freeList.Push(handle);
            int current;

            if (backMap.TryGetValue(obj, out current) && current == handle)
            {
                backMap.Remove(obj);
            }
        }
    }
}
