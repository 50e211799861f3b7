using UnityEngine;

/// <summary>
/// Loads assets by their bare name.
/// </summary>
public class ObjectManager
{
    /// <summary>
    /// Null when no asset of that name and type exists.
    /// </summary>
    public static T Load<T>(string name) where T : Object
    {
        return Resources.Load<T>(name);
    }
}
