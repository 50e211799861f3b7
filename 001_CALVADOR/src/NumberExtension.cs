using System.ComponentModel;
using System.Reflection;

public static class NumberExtension
{
    static readonly string[] digits = { "零", "一", "二", "三", "四", "五", "六", "七", "八", "九" };
    static readonly string[] units = { "", "十", "百", "千" };
    static readonly string[] sections = { "", "万", "亿" };

    /// <summary>
    /// Chinese numerals: 3 gives "三", 12 "十二", 105 "一百零五", 50020 "五万零二十".
    /// </summary>
    public static string ToChinese(this int number)
    {
        if (number == 0)
        {
            return digits[0];
        }
        if (number < 0)
        {
            return "负" + (-(long)number).ToChinese();
        }
        return ((long)number).ToChinese();
    }

    static string ToChinese(this long number)
    {
        string result = string.Empty;
        bool needZero = false;
        int lower = 0;
        for (int s = 0; number > 0; s++, number /= 10000)
        {
            int section = (int)(number % 10000);
            if (section == 0)
            {
                needZero = result.Length > 0;
                continue;
            }
            string text = string.Empty;
            bool zero = false;
            for (int u = 0, n = section; n > 0; u++, n /= 10)
            {
                int d = n % 10;
                if (d == 0)
                {
                    zero = text.Length > 0;
                    continue;
                }
                text = digits[d] + units[u] + (zero ? digits[0] : string.Empty) + text;
                zero = false;
            }
            // A lower section under a thousand, or an empty one between, is read with a zero:
            // 50020 is 五万零二十.
            text += sections[s];
            if (result.Length > 0 && (needZero || lower < 1000))
            {
                text += digits[0];
            }
            result = text + result;
            needZero = false;
            lower = section;
        }
        // 10 to 19 are read without the leading one: 十二, not 一十二.
        if (result.StartsWith("一十"))
        {
            result = result.Substring(1);
        }
        return result;
    }

    /// <summary>
    /// The name a job is shown under, from its Description; a value without one gives its enum name.
    /// </summary>
    public static string GetDescription(this Job job)
    {
        FieldInfo field = typeof(Job).GetField(job.ToString());
        if (field != null)
        {
            DescriptionAttribute attribute = (DescriptionAttribute)System.Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            if (attribute != null)
            {
                return attribute.Description;
            }
        }
        return job.ToString();
    }

    /// <summary>
    /// A job number's shown name, as for (Job)job.
    /// </summary>
    public static string GetDescription(this int job)
    {
        return ((Job)job).GetDescription();
    }

    /// <summary>
    /// The title of a level, as UtilRankUI.GetChengHaoByLev.
    /// </summary>
    public static string GetChengHaoByLev(this int lev)
    {
        return UtilRankUI.GetChengHaoByLev(lev);
    }
}
