using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds sprites to look up by name for Image targets. Every live collection also answers the
/// static FindSprite, so code without a reference to a screen's atlas can still find an icon.
/// </summary>
public class AtlasCollection : MonoBehaviour
{
    public Sprite[] collection = new Sprite[0];

    /// <summary>
    /// Collections in load order; destroyed ones are dropped in OnDestroy.
    /// </summary>
    static List<AtlasCollection> atlases = new List<AtlasCollection>();

    void Awake()
    {
        atlases.Add(this);
    }

    void OnDestroy()
    {
        atlases.Remove(this);
    }

    /// <summary>
    /// Returns the first sprite whose name matches, skipping null entries, or null.
    /// </summary>
    Sprite GetSprite(string name)
    {
        if (collection == null || string.IsNullOrEmpty(name))
        {
            return null;
        }
        foreach (var item in collection)
        {
            if (item && item.name == name)
            {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// A null image leaves everything unchanged; an unknown name clears the sprite, so a cell
    /// reused for another item never keeps the old icon.
    /// </summary>
    public void ChangeSprite(Image img, string name)
    {
        if (img)
        {
            img.sprite = GetSprite(name);
        }
    }

    /// <summary>
    /// Same as the Image form, for the Image on trans.
    /// </summary>
    public void ChangeSprite(Transform trans, string name)
    {
        if (trans)
        {
            ChangeSprite(trans.GetComponent<Image>(), name);
        }
    }

    /// <summary>
    /// Searches every live collection, oldest first; null when none holds the name.
    /// </summary>
    public static Sprite FindSprite(string name)
    {
        foreach (var atlas in atlases)
        {
            if (atlas)
            {
                Sprite sprite = atlas.GetSprite(name);
                if (sprite)
                {
                    return sprite;
                }
            }
        }
        return null;
    }
}
