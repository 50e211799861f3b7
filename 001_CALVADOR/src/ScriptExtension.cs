/*
 * Reads an int from a JSON array, clamping an index past the end to the last item.
 */
using SimpleJSON;
using UnityEngine;
using UnityEngine.UI;
public static class ScriptExtension
{
    static public int getValueByIndex(JSONArray array, int index)
    {
        // For example, index 5 in a three-item array reads item 2.
        if (index > array.Count - 1)
        {
           return array[array.Count - 1].AsInt;
        }
        return array[index].AsInt;
    }
}
