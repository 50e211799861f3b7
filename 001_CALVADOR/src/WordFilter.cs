/*
 * Masks and detects sensitive words taken from a comma-separated list that is loaded once into a
 * static set. Init must run before FilteringString or Lawful do anything, because both loop over
 * the set. While the set is empty, every string passes through unchanged.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

//-------------------------------------
// 过滤器
//-------------------------------------
public class WordFilter
{
    /// <summary>
    /// The set is created on first access, so code inside the class never sees it as null.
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
        // Once the set holds any word, later calls return at once, so the list is never replaced
        // or extended.
        if (SensitiveWordSet.Count > 0)
            return;

        if (string.IsNullOrEmpty(words))
        {
            Debug.LogError("Not find SensitiveWord");
            return;
        }

        // Empty segments from doubled or trailing commas are dropped. Words are stored exactly as
        // given, without trimming, and duplicates collapse into one entry.
        string[] strs = words.Split(',');
        foreach (string str in strs)
        {
            if (!string.IsNullOrEmpty(str))
                SensitiveWordSet.Add(str);
        }
    }

    public static string FilteringString(string scoreStr)
    {
        // Each word found is replaced by asterisks of the same length, so "bad" in "a bad day"
        // becomes "a *** day". Matching is case-sensitive, and words are applied in the set's
        // enumeration order.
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
        // Returns false on the first word found anywhere as a substring, so a sensitive word
        // inside a longer word also fails.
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
