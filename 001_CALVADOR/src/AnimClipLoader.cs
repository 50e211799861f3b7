/*
 * Attaches animation clips to a Unity Animation component on demand, skipping any name the
 * component already holds. The overloads differ in where a clip comes from: Resources under a path
 * prefix, AnimationClipCollection, a clip object the caller already has, or ObjectManager. Most of
 * them also set the clip's layer.
 */
using UnityEngine;

public class AnimClipLoader
{
	public static void LoadClip(Animation anim, string[] clips, string path = "animation/")
	{
		if (clips==null) {
			return;
		}
		// Each name is loaded from path+name, e.g. "animation/" + "idle", but registered under the
		// bare name, so a later GetClip("idle") finds it. Null arrays, empty names and failed
		// loads are skipped.
		foreach (var clip in clips) {
			bool isLoaded = anim.GetClip(clip) != null;
			if (isLoaded) {
				continue;
			}
			if (string.IsNullOrEmpty(clip)) {
				continue;
			}
			UnityEngine.AnimationClip acRes = UnityEngine.Resources.Load (path+clip) as UnityEngine.AnimationClip;
			if (acRes != null) {
				anim.AddClip (acRes, clip);
			}
			acRes = null;
		}
	}
        public static void LoadClip(Animation anim, string clip, int Layer = 0, string path = "animation/")
        {
                if (anim == null)
                {
                        return;
                }
                if (clip.Length == 0)
                {
                        return;
                }
                if (anim.GetClip(clip) != null)
                {
                        return;
                }

                AnimationClip acRes = AnimationClipCollection.LoadClip(clip);
                if (acRes == null)
                {
                        return;
                }

                anim.AddClip(acRes, clip);
                // The layer is set only for a clip added here; a clip that was already present
                // returns earlier and keeps its old layer.
                anim[clip].layer = Layer;

                
        }

        public static void LoadClip(Animation anim, AnimationClip clipRes, int Layer = 0)
        {
                if (anim == null)
                {
                        return;
                }
                if (clipRes == null)
                {
                        return;
                }
                if (anim.GetClip(clipRes.name) != null)
                {
                        return;
                }

                anim.AddClip(clipRes, clipRes.name);
                anim[clipRes.name].layer = Layer;
        }

        public static void LoadAndCrossFade(Animation anim, string clipName, int layer = 0)
        {
                if (anim)
                {
                        // Unlike the other overloads, the layer and crossfade below also run for a
                        // clip that was already present. A newly loaded clip is added under its
                        // asset name, so it is played only if that name equals clipName.
                        if (!anim[clipName])
                        {
                                AnimationClip ac = ObjectManager.Load<AnimationClip>(clipName);
                                if (ac)
                                        anim.AddClip(ac, ac.name);
                        }

                        if (anim[clipName])
                        {
                                anim[clipName].layer = layer;
                                anim.CrossFade(clipName);
                        }
                }
        }
}
