// Stands in for uTools' uTweenScale: tweens the object's local scale.
using UnityEngine;

namespace uTools
{
    public class uTweenScale : uTweener
    {
        public Vector3 from = Vector3.one;
        public Vector3 to = Vector3.one;

        protected override void Sample(float factor)
        {
            transform.localScale = from + (to - from) * factor;
        }
    }
}
