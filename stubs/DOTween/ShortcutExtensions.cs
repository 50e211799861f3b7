// Stands in for DOTween's shortcuts (DG.Tweening.ShortcutExtensions): the DO* calls the client
// makes on transforms and canvas groups.
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            Tweener t = new Core.TweenerCore<Vector3>(() => target.position, x => target.position = x, endValue, duration,
                (a, b, p) => Snap(a + (b - a) * p, snapping));
            t.target = target;
            return t;
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            Tweener t = new Core.TweenerCore<Vector3>(() => target.localPosition, x => target.localPosition = x, endValue, duration,
                (a, b, p) => Snap(a + (b - a) * p, snapping));
            t.target = target;
            return t;
        }

        /// <summary>Moves only the local y; x and z stay wherever they are meanwhile.</summary>
        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            Tweener t = new Core.TweenerCore<float>(() => target.localPosition.y,
                y =>
                {
                    Vector3 p = target.localPosition;
                    p.y = y;
                    target.localPosition = p;
                },
                endValue, duration, (a, b, p) => snapping ? Round(a + (b - a) * p) : a + (b - a) * p);
            t.target = target;
            return t;
        }

        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        {
            Tweener t = new Core.TweenerCore<float>(() => target.alpha, x => target.alpha = x, endValue, duration,
                (a, b, p) => a + (b - a) * p);
            t.target = target;
            return t;
        }

        private static Vector3 Snap(Vector3 v, bool snapping)
        {
            return snapping ? new Vector3(Round(v.x), Round(v.y), Round(v.z)) : v;
        }

        private static float Round(float f)
        {
            return (float)System.Math.Round(f);
        }
    }
}
