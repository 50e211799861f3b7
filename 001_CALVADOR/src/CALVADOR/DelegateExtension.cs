/*
 * Calls actions with zero to four arguments only when the delegate is non-null, and reports
 * whether a call happened, so handler fields with no subscribers can be fired without a separate
 * null check.
 */
using UnityEngine;

namespace CALVADOR
{
    public static class DelegateExtension
    {
        /// <summary>
        /// Returns true after running the action and false when it is null; any exception thrown by
        /// a handler reaches the caller.
        /// </summary>
        public static bool TryInvoke(this System.Action action)
        {
            // The check and the call both use the parameter's reference, so a caller that passes a
            // field cannot have it turn null between the two steps.
            if (action != null)
            {
                action();
                return true;
            }

            return false;
        }

        public static bool TryInvoke<T>(this System.Action<T> action, T p)
        {
            if (action != null)
            {
                action(p);
                return true;
            }

            return false;
        }

        public static bool TryInvoke<T0, T1>(this System.Action<T0, T1> action, T0 arg0, T1 arg1)
        {
            if (action != null)
            {
                action(arg0, arg1);
                return true;
            }

            return false;
        }

        public static bool TryInvoke<T0, T1, T2>(this System.Action<T0, T1, T2> action, T0 arg0, T1 arg1, T2 arg2)
        {
            if (action != null)
            {
                action(arg0, arg1, arg2);
                return true;
            }

            return false;
        }

        public static bool TryInvoke<T0, T1, T2, T3>(this System.Action<T0, T1, T2, T3> action, T0 arg0, T1 arg1, T2 arg2, T3 arg3)
        {
            if (action != null)
            {
                action(arg0, arg1, arg2, arg3);
                return true;
            }

            return false;
        }
    }
}
