public static class StringExtension
{
    /// <summary>
    /// Code units above 256 count 2 and the rest count 1, so "a汉" gives 3.
    /// </summary>
    public static int ZhLength(this string s)
    {
        int len = 0;
        for (int i = 0; i < s.Length; i++)
        {
            if (s[i] > 256)//汉字占两个字节
            {
                len += 2;
            }
            else
            {
                len += 1;
            }
        }
        return len;
    }

    /// <summary>
    /// The string as a translation key, so "审核中...".Localize() is L10N.Localize("审核中...").
    /// </summary>
    public static string Localize(this string s)
    {
        return L10N.Localize(s);
    }
}
