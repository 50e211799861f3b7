using System;
using System.Collections.Generic;

namespace CALVADOR
{
    /// <summary>
    /// Named messages carrying one argument of type T, between parts that don't know each other.
    /// </summary>
    public static class Messenger<T>
    {
        private static Dictionary<string, Action<T>> eventTable = new Dictionary<string, Action<T>>();

        public static void AddListener(string eventType, Action<T> handler)
        {
            Action<T> listeners;
            eventTable.TryGetValue(eventType, out listeners);
            eventTable[eventType] = listeners + handler;
        }

        /// <summary>
        /// A message nobody listens to is dropped.
        /// </summary>
        public static void Broadcast(string eventType, T arg)
        {
            Action<T> listeners;
            if (eventTable.TryGetValue(eventType, out listeners) && listeners != null)
            {
                listeners(arg);
            }
        }
    }
}
