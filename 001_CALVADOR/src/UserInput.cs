/*
 * Holds named axis values in a static store shared by all callers. SetAxis overwrites a value, and
 * GetAxis returns 0 for any axis that was never set.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// 用户输入封装处理
/// </summary>
public class UserInput
{
    static Dictionary<string, float> axisValues = new Dictionary<string, float>(5);
 
    /// <summary>
    /// 获得按键值
    /// </summary>
    public static float GetAxis(string axis)
    {
        float value = 0;
        axisValues.TryGetValue(axis, out value);
        return value;
    }


    public static void SetAxis(string axis,float val)
    {
        axisValues[axis] = val;
    }
}
