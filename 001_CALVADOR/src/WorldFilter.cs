/*
 * Keeps a second static sensitive-word set, separate from WordFilter's, with the same loading,
 * masking and checking steps. Each class needs its own Init call, and a word list given to one has
 * no effect on the other.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

//-------------------------------------
/// 游戏世界过滤器
//-------------------------------------
public class WorldFilter
{
    /// <summary>
    /// The backing set is created on first access, so the methods below can use it without a null
    /// check.
    /// </summary>
    private static HashSet<string> SensitiveWordSet
    {
        get
        {
            if (sensitiveWordSet == null)
                sensitiveWordSet = new HashSet<string>();
            return sensitiveWordSet;
        }
    }

    public static void Init(string words)
    {
        // After any word has been stored, further Init calls are ignored. A call with empty input
        // logs an error and leaves the set open to a later Init.
        if (SensitiveWordSet.Count > 0)
            return;

        if (string.IsNullOrEmpty(words))
        {
            Debug.LogError("Not find SensitiveWord");
            return;
        }

        // Blank entries between commas are skipped. Spaces around words are kept, so "a, b" stores
        // " b" with its leading space.
        string[] strs = words.Split(',');
        foreach (string str in strs)
        {
            if (!string.IsNullOrEmpty(str))
                SensitiveWordSet.Add(str);
        }
    }

    public static string FilteringString(string scoreStr)
    {
        // Every matching word is turned into asterisks of its own length; for example, "abc" in
        // "xabcx" gives "x***x". Matching is case-sensitive.
        foreach (string item in SensitiveWordSet)
        {
            if (scoreStr.Contains(item))
            {
                string replaceStr = string.Empty;
                for (int i = 0; i < item.Length; i++)
                {
                    replaceStr += "*";
                }
                try
                {
                    scoreStr = scoreStr.Replace(item, replaceStr);
                }
                catch (Exception e)
                {
                    Debug.LogError(e.Data);
                }
            }
        }
        return scoreStr;
    }

    /// <summary>
    /// 判断是否合法
    /// </summary>
    /// <param name="scoreStr">待检查的内容</param>
	public static bool Lawful(string scoreStr)
    {
        // A single matching word anywhere in the text makes the result false. An empty set accepts
        // every string.
        foreach (string item in SensitiveWordSet)
        {
            if (scoreStr.Contains(item))
            {
                return false;
            }
        }
        return true;
    }

    private static HashSet<string> sensitiveWordSet = null;
}
