using UnityEngine;

namespace CALVADOR
{
    public static class StringExtensionMethods
    {
        public static string SafeSubstring(this string value, int startIndex, int length)
        {
            // Null or empty input gives an empty string, never null.
            if (string.IsNullOrEmpty(value)) return string.Empty;
            return value.Length <= (length + startIndex) ? value : value.Substring(startIndex, length);
        }
    }
}
