// Stands in for uTools (a small Unity tween library): the base of its tween components. A tween
// plays while the component is enabled, moving its factor from 0 to 1 (or back) over duration
// after delay, and stops at the end.
using UnityEngine;

namespace uTools
{
    public abstract class uTweener : MonoBehaviour
    {
        public float delay = 0f;
        public float duration = 1f;

        private float factor = 0f;
        // +1 plays towards the end, -1 back towards the start.
        private float direction = 1f;
        private float delayLeft = -1f;

        /// <summary>Plays towards whichever end the tween is not at now.</summary>
        public void Toggle()
        {
            direction = factor > 0f ? -1f : 1f;
            enabled = true;
        }

        /// <summary>Puts the value back at the start and waits out the delay again.</summary>
        public void ResetToBeginning()
        {
            factor = direction > 0f ? 0f : 1f;
            delayLeft = delay;
            Sample(factor);
        }

        protected virtual void Start()
        {
            if (delayLeft < 0f)
            {
                delayLeft = delay;
                Sample(factor);
            }
        }

        protected virtual void Update()
        {
            if (delayLeft > 0f)
            {
                delayLeft -= Time.deltaTime;
                return;
            }
            float step = duration > 0f ? Time.deltaTime / duration : 1f;
            factor = System.Math.Min(1f, System.Math.Max(0f, factor + direction * step));
            Sample(factor);
            if ((direction > 0f && factor >= 1f) || (direction < 0f && factor <= 0f))
            {
                enabled = false;
            }
        }

        protected abstract void Sample(float factor);
    }
}
