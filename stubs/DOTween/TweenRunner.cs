// Stands in for DOTween's update component: a hidden object, kept across scene loads, whose Update
// moves every live tween on by the frame's time.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    internal class TweenRunner : MonoBehaviour
    {
        private static TweenRunner instance;
        private static readonly List<Tween> tweens = new List<Tween>();
        private float lastUnscaledTime = -1f;

        internal static void Add(Tween t)
        {
            if (instance == null)
            {
                GameObject go = new GameObject("[DOTween]");
                Object.DontDestroyOnLoad(go);
                instance = go.AddComponent<TweenRunner>();
            }
            tweens.Add(t);
        }

        private void Update()
        {
            float delta = Time.deltaTime;
            float unscaled = lastUnscaledTime < 0 ? delta : Time.unscaledTime - lastUnscaledTime;
            lastUnscaledTime = Time.unscaledTime;
            // Callbacks may add tweens; those first move on the next frame.
            Tween[] running = tweens.ToArray();
            foreach (Tween t in running)
            {
                if (!t.Step(delta, unscaled))
                {
                    tweens.Remove(t);
                }
            }
        }
    }
}
