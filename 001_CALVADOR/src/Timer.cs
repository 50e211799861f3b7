/*
 * Fires a callback once after a delay. Init resets the clock and multiplies the delay by 60. Each
 * Update adds Time.deltaTime (dt is not used) until the total reaches the delay, and IsEnd then
 * marks the timer as spent so TimerManager can reuse it.
 */
using UnityEngine;

public class Timer
{
    public delegate void Handle();
    public event Handle callback;
    float time;
    public long delay;
    public bool IsEnd;
    public void Init(Handle callback, long delay)
    {
        this.time = 0;
        this.callback = callback;
        this.delay = delay * 60;
        this.IsEnd = false;
    }

    public void Update(float dt)
    {
        time += Time.deltaTime;
        if (time >= delay)
            if (callback != null && !IsEnd)
            {
                callback();
                IsEnd = true;
            }
    }
}
