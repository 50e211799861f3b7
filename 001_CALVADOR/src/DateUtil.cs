using System;

public static class DateUtil
{
    /// <summary>
    /// A server time, milliseconds since 1970 UTC, as local time in the given format: 0 with
    /// "yyyy-M-d H:mm" gives "1970-1-1 8:00" in UTC+8.
    /// </summary>
    public static string GetTimeStr(long time, string format)
    {
        DateTime utc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(time);
        return utc.ToLocalTime().ToString(format);
    }
}
