/*
 * Keeps a singleton list of Timer objects. RegisterTimer reinitialises the first ended timer, or
 * adds a new one when every timer is still running, so the list grows only as needed. Update
 * advances each timer that has not ended.
 */
using UnityEngine;
using System.Collections.Generic;
namespace old
{
    public class TimerManager
    {
        private static TimerManager instance;
        List<Timer> list = new List<Timer>();

        private TimerManager()
        {
        }

        public static TimerManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new TimerManager();
                return instance;
            }
        }

        public void RegisterTimer(Timer.Handle callback, long delay)
        {
            Timer timer = null;
            foreach (var item in list)
            {
                if (item.IsEnd)
                {
                    timer = item;
                    break;
                }
            }
            if (timer == null)
            {
                timer = new Timer();
                timer.Init(callback, delay);
                list.Add(timer);
            }
            else
            {
                timer.Init(callback, delay);
            }
        }

        public void Update(float dt)
        {
            if (list.Count <= 0)
                return;

            foreach (var item in list)
            {
                // Ended timers are skipped and stay idle until RegisterTimer reinitialises them.
                if (item.IsEnd)
                    continue;
                item.Update(dt);
            }
        }
    }
}
