// Stands in for uTools' uTweenColor: tweens the color of the object's UI graphic from one color
// to another.
using UnityEngine;
using UnityEngine.UI;

namespace uTools
{
    public class uTweenColor : uTweener
    {
        public Color from = Color.white;
        public Color to = Color.white;

        protected override void Sample(float factor)
        {
            Graphic graphic = GetComponent<Graphic>();
            if (graphic != null)
            {
                graphic.color = new Color(from.r + (to.r - from.r) * factor, from.g + (to.g - from.g) * factor,
                    from.b + (to.b - from.b) * factor, from.a + (to.a - from.a) * factor);
            }
        }

        /// <summary>Sets the tween on go up (adding it when missing) and plays it from the start.</summary>
        public static uTweenColor Begin(GameObject go, float duration, float delay, Color from, Color to)
        {
            uTweenColor tween = go.GetComponent<uTweenColor>();
            if (tween == null)
            {
                tween = go.AddComponent<uTweenColor>();
            }
            tween.duration = duration;
            tween.delay = delay;
            tween.from = from;
            tween.to = to;
            tween.ResetToBeginning();
            tween.enabled = true;
            return tween;
        }
    }
}
