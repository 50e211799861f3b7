/*
 * Walks a transform and its descendants depth-first, visiting each node before its children and
 * the children from last to first, with an optional depth limit. The action version visits every
 * node in range, and the function version stops at the first non-null result.
 */
using UnityEngine;

namespace CALVADOR
{
    public static class TransformExtensionMethod
    {
        public static void TraverseHierarchy(this Transform root, System.Action<Transform, int> operate, int depthLimit = -1)
        {
            if (operate != null)
            {
                // The callback gets the remaining depth: with a limit of 1, the root gets 1, its
                // children get 0 and grandchildren are skipped, while the default -1 only
                // decreases and never reaches 0.
                operate(root, depthLimit);
                if (depthLimit == 0) return;
                for (int i = root.childCount - 1; i >= 0; i--)
                {
                    TraverseHierarchy(root.GetChild(i), operate, depthLimit - 1);
                }
            }
        }

        public static T TraverseHierarchy<T>(this Transform root, System.Func<Transform, int, T> operate, int depthLimit = -1) where T : new()
        {
            if (operate != null)
            {
                T result = operate(root, depthLimit);

                // A non-null result ends the search here; at depth 0 the root's result is returned
                // even when null, without looking at children.
                if (result != null || depthLimit==0)
                {
                    return result;
                }

                for (int i = root.childCount - 1; i >= 0; i--)
                {
                    result = TraverseHierarchy<T>(root.GetChild(i), operate, depthLimit - 1);

                    if (result != null)
                    {
                        return result;
                    }
                }
            }

            // Reached when operate is null or when no node in range gave a non-null result.
            return default(T);
        }
    }
}
