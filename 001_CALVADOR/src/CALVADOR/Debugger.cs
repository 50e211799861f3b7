/*
 * Wraps Unity's console logging so that log, warning and error messages are built with
 * string.Format and prefixed by a level tag and the current local time, while exceptions are
 * passed straight through.
 */
using System;
using UnityEngine;

namespace CALVADOR
{
    public static class Debugger
    {
        private const string LOG_HEAD = "[Log]";
        private const string WARNING_HEAD = "[Warning]";
        private const string ERROR_HEAD = "[Error]";

        public static void Log(string format, params object[] args)
        {
            // string.Format throws FormatException when a placeholder index has no matching
            // argument or when a literal brace is not doubled.
            Debug.Log($"{LOG_HEAD} {DateTime.Now.ToString()} : { string.Format(format, args) }");
        }

        public static void LogWarning(string format, params object[] args)
        {
            Debug.LogWarning($"{WARNING_HEAD} {DateTime.Now.ToString()} : { string.Format(format, args) }");
        }

        public static void LogError(string format, params object[] args)
        {
            Debug.LogError($"{ERROR_HEAD} {DateTime.Now.ToString()} : { string.Format(format, args) }");
        }

        public static void LogException(Exception ex)
        {
            Debug.LogException(ex);
        }
    }
}
