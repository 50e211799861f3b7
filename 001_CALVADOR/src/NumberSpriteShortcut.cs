/*
 * Sets the Number of a Transform's NumberSprite when both exist, and returns the Transform for
 * chaining.
 */
using UnityEngine;


public static class NumberSpriteShortcut
{
    public static Transform SetNumber(this Transform trans, int num)
    {
        if (trans)
        {
            NumberSprite sprite = trans.GetComponent<NumberSprite>();
            if (sprite)
            {
                sprite.Number = num;
            }
        }

        return trans;
    }
}
