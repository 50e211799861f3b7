/*
 * Takes a substring that is cut off at the string's end instead of throwing when the requested
 * range runs past it.
 */
using UnityEngine;

namespace CALVADOR
{
    public static class StringExtensionMethods
    {
        public static string SafeSubstring(this string value, int startIndex, int length)
        {
            if (string.IsNullOrEmpty(value)) return string.Empty;
            // When the range reaches or passes the end, the tail is returned: "hello" with start 2
            // and length 10 gives "llo", and a start of 5 or more gives empty.
            if (value.Length <= (length + startIndex))
                return startIndex <= 0 ? value : startIndex < value.Length ? value.Substring(startIndex) : string.Empty;
            return value.Substring(startIndex, length);
        }
    }
}
