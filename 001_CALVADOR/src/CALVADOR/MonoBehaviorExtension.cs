/*
 * Runs an action after a delay by starting a coroutine on the given behaviour, so the delayed call
 * depends on that behaviour's object staying alive and active.
 */
using System.Collections;
using UnityEngine;

namespace CALVADOR
{
    public static class MonoBehaviorExtension
    {
        public static void Invoke(this MonoBehaviour monoBehaviour, float seconds, System.Action method)
        {
            if (method != null)
            {
                // A null method is ignored; the coroutine ends early if the object is destroyed or
                // deactivated.
                monoBehaviour.StartCoroutine(DelayCall(seconds, method));
            }
        }

        private static IEnumerator DelayCall(float seconds, System.Action method)
        {
            // WaitForSeconds counts scaled time, so with Time.timeScale at 0 the method never
            // runs.
            yield return new WaitForSeconds(seconds);
            method.TryInvoke();
        }
    }
}
