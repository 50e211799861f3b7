// Stands in for the Unity engine (the host): UnityEngine.Events, the events UI components raise.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public delegate void UnityAction<T0>(T0 arg0);

    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

    public delegate void UnityAction<T0, T1, T2>(T0 arg0, T1 arg1, T2 arg2);

    public abstract class UnityEventBase
    {
        internal readonly List<Delegate> m_Listeners = new List<Delegate>();

        internal void Add(Delegate call)
        {
            m_Listeners.Add(call);
        }

        internal void Remove(Delegate call)
        {
            int i = m_Listeners.LastIndexOf(call);
            if (i >= 0)
                m_Listeners.RemoveAt(i);
        }

        public void RemoveAllListeners()
        {
            m_Listeners.Clear();
        }

        // A listener's exception is logged; the others still run.
        internal void Raise(Action<Delegate> call)
        {
            foreach (Delegate d in m_Listeners.ToArray())
            {
                try
                {
                    call(d);
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }
    }

    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call)
        {
            Add(call);
        }

        public void RemoveListener(UnityAction call)
        {
            Remove(call);
        }

        /// <summary>
        /// Only listeners added in code are held and called here, while Unity's UnityEvent also
        /// calls the persistent listeners set up in the Inspector.
        /// </summary>
        public void Invoke()
        {
            Raise(d => ((UnityAction)d)());
        }
    }

    public abstract class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call)
        {
            Add(call);
        }

        public void RemoveListener(UnityAction<T0> call)
        {
            Remove(call);
        }

        public void Invoke(T0 arg0)
        {
            Raise(d => ((UnityAction<T0>)d)(arg0));
        }
    }
}
