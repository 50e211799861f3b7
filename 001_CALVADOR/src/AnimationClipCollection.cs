/*
 * Finds animation clips by name across every enabled collection component. OnEnable and OnDisable
 * keep a static registry of collections, and LoadClip searches them in order of enabling. If no
 * collection has the clip, LoadClip loads it from the Resources animation folder.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 动画文件集合,每个动画文件可以添加到集合中管理，动画名唯一
/// </summary>
public class AnimationClipCollection : MonoBehaviour
{
	public List<AnimationClip> Clips;
	
	static List<AnimationClipCollection> collections = new List<AnimationClipCollection>();
	
	public AnimationClip GetClip(string name)
	{
		foreach (AnimationClip clip in Clips)
		{
			// Null entries in Clips are skipped, and the first clip whose name matches exactly is
			// returned.
			if (clip && clip.name == name)
				return clip;
		}
		return null;
	}
	
	void OnEnable()
	{
		collections.Add(this);
	}
	
	void OnDisable()
	{
		collections.Remove(this);
	}
	
	public static AnimationClip LoadClip(string name)
	{
		foreach (AnimationClipCollection c in collections)
		{
			AnimationClip clip = c.GetClip(name);
			if (clip)
				return clip;
		}
		return Resources.Load<AnimationClip>("animation/" + name);
	}
}
