/*
 * Indexes the sprites assigned in spriteCollection by name so GetSprite can look them up; the
 * static instance points at the last one woken.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
/// <summary>
/// 精灵图片管理类，管理小红点精灵
/// </summary>
public class SpriteManager : MonoBehaviour
{
    public static SpriteManager instance;
    public Sprite[] spriteCollection;
    private Dictionary<string, Sprite> sprites = new Dictionary<string, Sprite>();

    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        //将Project中spriteCollection的精灵添加到字典中，根据名称获取精灵
        foreach (Sprite tSprite in spriteCollection)
        {
            if (tSprite == null) continue;
            // Null slots are skipped, and a later sprite with the same name replaces an earlier
            // one.
            sprites[tSprite.name] = tSprite;

        }
    }

    public Sprite GetSprite(string spriteName)
    {
        Sprite tReturn = null;
        if (sprites.ContainsKey(spriteName))
        {
            tReturn = sprites[spriteName];
        }
        return tReturn;
    }
}
