/*
 * Sets a RawImage texture by name from textures assigned on this component; the first entry with a
 * matching name is used, and a null image or no match changes nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class RawImageAtlas : MonoBehaviour
{
    public Texture[] collection;

    public void ChangeSprite(RawImage img, string name)
    {
        if (img)
        {
            foreach (var item in collection)
            {
                if (item && item.name == name)
                {
                    img.texture = item;
                    break;
                }
            }
        }
    }
}
