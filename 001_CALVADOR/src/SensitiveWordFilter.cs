/*
 * Masks or detects banned words in text. The words come from the comma-separated
 * ConfigManager.SensitiveWords, loaded into a static set the first time SensitiveWordSet is read.
 */
using System.Collections.Generic;
using UnityEngine;

public class SensitiveWordFilter
{
    private static HashSet<string> sensitiveWordSet = null;

    public static HashSet<string> SensitiveWordSet
    {
        get
        {
            if (sensitiveWordSet == null)
            {
                // The set is assigned before Init runs, so Init's own read of SensitiveWordSet
                // gets the empty set instead of recursing.
                sensitiveWordSet = new HashSet<string>();
                Init();
            }

            return sensitiveWordSet;
        }
    }

    public static void Init()
    {
        // Returns once the set is filled. A null config only logs, leaving the set empty, so only
        // a direct Init call tries again.
        if (SensitiveWordSet.Count > 0)
        {
            return;
        }
        
        string words = ConfigManager.SensitiveWords;
        if (words == null)
        {
            Debug.LogError("Not find SensitiveWord");
            return;
        }
        // Split keeps empty entries, so "a,,b" adds an empty string, which both checks below skip;
        // duplicates collapse in the set.
        string[] strs = words.Split(',');
        for (int i = 0; i < strs.Length; i++)
        {
            SensitiveWordSet.Add(strs[i]);
        }

    }

    /// <summary>
    /// 过滤敏感字符串
    /// </summary>
    /// <param name="scoreStr"></param>
    /// <returns></returns>

    public static string FilteringString(string scoreStr)
    {
        foreach (var word in SensitiveWordSet)
        {
            // Case-sensitive match; each occurrence is replaced by one asterisk per character,
            // e.g. "bad" in "so bad" gives "so ***".
            if (scoreStr.Contains(word) && (!string.IsNullOrEmpty(word)))
            {
                string newStar = string.Empty;
                for (int i = 0; i < word.Length; i++)
                {
                    newStar += "*";
                }

                try
                {
                    scoreStr = scoreStr.Replace(word, newStar);
                }
                catch (System.Exception e)
                {
                    Debug.LogError(e.Message);
                }
            }
        }
        return scoreStr;
    }

    /// <summary>
    /// Returns false at the first non-empty word found in the text, matched case-sensitively, and
    /// true when the set is empty.
    /// </summary>
    public static bool Lawful(string scoreStr)
    {
        foreach (var word in SensitiveWordSet)
        {
            if (string.Empty != word && scoreStr.Contains(word))
            {
                return false;
            }
        }
        return true;
    }

}
