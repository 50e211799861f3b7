// Stands in for DOTween (DG.Tweening): tweens, their callbacks and settings, and the easing curves
// the client picks. Tweens advance once a frame on the engine loop (see TweenRunner).
using System;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public enum Ease
    {
        Unset,
        OutQuad,
        InCubic,
    }

    public abstract class Tween
    {
        internal float duration;
        internal float elapsed;
        internal bool isPlaying = true;
        internal bool isComplete;
        internal bool isKilled;
        internal bool autoKill = true;
        internal bool isIndependentUpdate;
        internal Ease ease = Ease.OutQuad;
        internal TweenCallback onComplete;
        internal TweenCallback onUpdate;
        // The object being tweened; once it is destroyed the tween is killed.
        internal UnityEngine.Object target;

        public void Pause()
        {
            isPlaying = false;
        }

        /// <summary>Goes back to the start value and plays again.</summary>
        public void Restart(bool includeDelay = true)
        {
            if (isKilled)
            {
                return;
            }
            elapsed = 0;
            isComplete = false;
            isPlaying = true;
            Rewind();
        }

        internal abstract void Rewind();

        internal abstract void Apply(float position);

        internal static float Evaluate(Ease ease, float t)
        {
            if (ease == Ease.InCubic)
            {
                return t * t * t;
            }
            t = 1f - t;
            return 1f - t * t;
        }

        /// <summary>Moves the tween on by one frame; returns false once it should be dropped.</summary>
        internal bool Step(float deltaTime, float unscaledDeltaTime)
        {
            if (isKilled)
            {
                return false;
            }
            if (!ReferenceEquals(target, null) && target == null)
            {
                isKilled = true;
                return false;
            }
            if (!isPlaying || isComplete)
            {
                return true;
            }
            elapsed += isIndependentUpdate ? unscaledDeltaTime : deltaTime;
            if (elapsed >= duration)
            {
                elapsed = duration;
                isComplete = true;
            }
            Apply(duration > 0 ? Evaluate(ease, elapsed / duration) : 1f);
            if (onUpdate != null)
            {
                onUpdate();
            }
            if (isComplete)
            {
                if (autoKill)
                {
                    isKilled = true;
                }
                if (onComplete != null)
                {
                    onComplete();
                }
            }
            return !isKilled;
        }
    }

    public abstract class Tweener : Tween
    {
        public Tweener OnComplete(TweenCallback action)
        {
            onComplete = action;
            return this;
        }

        public Tweener OnUpdate(TweenCallback action)
        {
            onUpdate = action;
            return this;
        }

        public Tweener SetAutoKill(bool autoKillOnCompletion)
        {
            autoKill = autoKillOnCompletion;
            return this;
        }

        /// <summary>true: the tween runs on unscaled time, so it plays on while Time.timeScale is 0.</summary>
        public Tweener SetUpdate(bool isIndependentUpdate)
        {
            this.isIndependentUpdate = isIndependentUpdate;
            return this;
        }

        public Tweener SetEase(Ease ease)
        {
            this.ease = ease == Ease.Unset ? Ease.OutQuad : ease;
            return this;
        }
    }
}

namespace DG.Tweening.Core
{
    /// <summary>
    /// A tween of one value from where it is when the tween first runs to an end value.
    /// </summary>
    public class TweenerCore<T> : Tweener
    {
        private DOGetter<T> getter;
        private DOSetter<T> setter;
        private Func<T, T, float, T> lerp;
        private T startValue;
        private T endValue;
        private bool started;

        internal TweenerCore(DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration, Func<T, T, float, T> lerp)
        {
            this.getter = getter;
            this.setter = setter;
            this.endValue = endValue;
            this.duration = duration;
            this.lerp = lerp;
            TweenRunner.Add(this);
        }

        internal override void Rewind()
        {
            if (started)
            {
                setter(startValue);
            }
        }

        internal override void Apply(float position)
        {
            if (!started)
            {
                startValue = getter();
                started = true;
            }
            setter(lerp(startValue, endValue, position));
        }
    }
}
