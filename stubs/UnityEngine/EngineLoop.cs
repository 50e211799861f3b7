// Stands in for the Unity engine (the host): the frame loop, coroutines, invokes and deferred destroys.
// The host example drives it: EngineLoop.RunFrame() runs one frame, EngineLoop.RunFor(seconds) runs frames
// on the real clock.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace UnityEngine
{
    public static class EngineLoop
    {
        // Set by Application.Quit: the host stops running frames.
        public static bool QuitRequested { get; internal set; }

        internal static readonly List<MonoBehaviour> s_PendingStart = new List<MonoBehaviour>();
        static readonly List<KeyValuePair<Object, float>> s_PendingDestroy = new List<KeyValuePair<Object, float>>();
        static readonly List<string[]> s_Messages = new List<string[]>();

        // One frame: pending Starts, messages from the Java side, Updates, due invokes and coroutines, then
        // end-of-frame work and destroys.
        public static void RunFrame()
        {
            Time.BeginFrame();
            SceneManagement.SceneManager.RunPendingLoads();
            RunPendingStarts();
            RunMessages();
            foreach (GameObject go in SceneRegistry.LiveObjects())
            {
                foreach (Component c in go.m_Components.ToArray())
                {
                    MonoBehaviour mb = c as MonoBehaviour;
                    if (mb != null && mb.m_Started && !mb.m_Destroyed && mb.enabled && go.isLive)
                        Messages.Call(mb, "Update");
                }
            }
            Invokes.RunDue();
            Coroutines.RunDue(false);
            Coroutines.RunDue(true);
            RunDueDestroys();
            Time.EndFrame();
        }

        // Runs frames for this many seconds of real time.
        public static void RunFor(float seconds)
        {
            float end = Time.realtimeSinceStartup + seconds;
            do
            {
                float frameStart = Time.realtimeSinceStartup;
                RunFrame();
                int rate = Application.targetFrameRate > 0 ? Application.targetFrameRate : 60;
                float wait = 1f / rate - (Time.realtimeSinceStartup - frameStart);
                if (wait > 0f)
                    Thread.Sleep((int)(wait * 1000f));
            }
            while (Time.realtimeSinceStartup < end);
        }

        // UnitySendMessage from the Java side (com.unity3d.player.UnityPlayer): run on the next frame.
        internal static void QueueMessage(string gameObjectName, string methodName, string message)
        {
            lock (s_Messages)
                s_Messages.Add(new string[] { gameObjectName, methodName, message });
        }

        // Each message goes to every script of the named active object that has a method of that name.
        static void RunMessages()
        {
            string[][] due;
            lock (s_Messages)
            {
                due = s_Messages.ToArray();
                s_Messages.Clear();
            }
            foreach (string[] m in due)
            {
                GameObject go = GameObject.Find(m[0]);
                if (go == null)
                {
                    Debug.LogWarning("SendMessage: object " + m[0] + " not found!");
                    continue;
                }
                foreach (Component c in go.m_Components.ToArray())
                {
                    MonoBehaviour mb = c as MonoBehaviour;
                    if (mb != null && Messages.Has(mb, m[1]))
                        Messages.Send(mb, m[1], m[2]);
                }
            }
        }

        static void RunPendingStarts()
        {
            while (s_PendingStart.Count > 0)
            {
                MonoBehaviour[] batch = s_PendingStart.ToArray();
                s_PendingStart.Clear();
                foreach (MonoBehaviour mb in batch)
                {
                    mb.m_StartQueued = false;
                    if (mb.m_Destroyed || mb.m_Started)
                        continue;
                    if (!mb.enabled || !mb.gameObject.isLive)
                        continue;
                    mb.m_Started = true;
                    Messages.Call(mb, "Start");
                }
            }
        }

        internal static void ScheduleDestroy(Object obj, float t)
        {
            s_PendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
        }

        internal static void DestroyNow(Object obj)
        {
            Lifecycle.Destroy(obj);
        }

        static void RunDueDestroys()
        {
            if (s_PendingDestroy.Count == 0)
                return;
            List<KeyValuePair<Object, float>> due = s_PendingDestroy.FindAll(p => p.Value <= Time.time);
            s_PendingDestroy.RemoveAll(p => p.Value <= Time.time);
            foreach (KeyValuePair<Object, float> p in due)
                Lifecycle.Destroy(p.Key);
        }
    }

    internal static class Coroutines
    {
        static readonly List<Coroutine> s_Running = new List<Coroutine>();

        public static Coroutine Start(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (routine == null)
                return null;
            if (!owner.gameObject.isLive)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine c = new Coroutine();
            c.m_Owner = owner;
            c.m_Routine = routine;
            c.m_MethodName = methodName;
            c.m_Stack.Push(routine);
            s_Running.Add(c);
            Step(c);
            return c;
        }

        public static void Stop(MonoBehaviour owner, Predicate<Coroutine> match)
        {
            foreach (Coroutine c in s_Running.ToArray())
            {
                if (c.m_Owner == (object)owner && match(c))
                    Finish(c);
            }
        }

        static void Finish(Coroutine c)
        {
            c.m_Done = true;
            s_Running.Remove(c);
        }

        public static void RunDue(bool endOfFrame)
        {
            foreach (Coroutine c in s_Running.ToArray())
            {
                if (c.m_Done || c.m_EndOfFrame != endOfFrame || !Ready(c))
                    continue;
                Step(c);
            }
        }

        static bool Ready(Coroutine c)
        {
            if (c.m_EndOfFrame)
                return true;
            if (Time.frameCount < c.m_ResumeFrame)
                return false;
            if (c.m_WaitUntil > 0f && Time.time < c.m_WaitUntil)
                return false;
            if (c.m_WaitFor != null && !c.m_WaitFor.m_Done)
                return false;
            if (c.m_WaitOp != null && !c.m_WaitOp.isDone)
                return false;
            return true;
        }

        static void Step(Coroutine c)
        {
            c.m_EndOfFrame = false;
            c.m_WaitUntil = 0f;
            c.m_WaitFor = null;
            c.m_WaitOp = null;
            while (!c.m_Done)
            {
                IEnumerator top = c.m_Stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    Finish(c);
                    return;
                }
                if (c.m_Done)
                    return;
                if (!moved)
                {
                    c.m_Stack.Pop();
                    if (c.m_Stack.Count == 0)
                    {
                        Finish(c);
                        return;
                    }
                    continue;
                }
                object cur = top.Current;
                if (cur is IEnumerator)
                {
                    c.m_Stack.Push((IEnumerator)cur);
                    continue;
                }
                c.m_ResumeFrame = Time.frameCount + 1;
                if (cur is WaitForSeconds)
                    c.m_WaitUntil = Time.time + ((WaitForSeconds)cur).m_Seconds;
                else if (cur is WaitForEndOfFrame)
                {
                    c.m_EndOfFrame = true;
                    c.m_ResumeFrame = Time.frameCount;
                }
                else if (cur is Coroutine)
                    c.m_WaitFor = (Coroutine)cur;
                else if (cur is AsyncOperation)
                    c.m_WaitOp = (AsyncOperation)cur;
                return;
            }
        }
    }

    internal static class Invokes
    {
        class Entry
        {
            public MonoBehaviour owner;
            public string method;
            public float due;
            public float repeat;
        }

        static readonly List<Entry> s_Entries = new List<Entry>();

        public static void Add(MonoBehaviour owner, string method, float time, float repeat)
        {
            s_Entries.Add(new Entry { owner = owner, method = method, due = Time.time + time, repeat = repeat });
        }

        public static void Cancel(MonoBehaviour owner, string method)
        {
            s_Entries.RemoveAll(e => e.owner == (object)owner && (method == null || e.method == method));
        }

        public static void RunDue()
        {
            foreach (Entry e in s_Entries.ToArray())
            {
                if (e.due > Time.time || !s_Entries.Contains(e))
                    continue;
                if (e.owner.m_Destroyed)
                {
                    s_Entries.Remove(e);
                    continue;
                }
                if (e.repeat > 0f)
                    e.due += e.repeat;
                else
                    s_Entries.Remove(e);
                if (e.owner.gameObject.isLive)
                    Messages.Send(e.owner, e.method);
            }
        }
    }
}
