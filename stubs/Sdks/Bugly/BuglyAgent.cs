// Stands in for the Bugly crash-report SDK (BuglyAgent): nothing is sent anywhere; reported
// exceptions are written to the log.
using System;
using UnityEngine;

public static class BuglyAgent
{
    public static void ConfigDebugMode(bool enable)
    {
    }

    public static void ConfigAutoQuitApplication(bool autoQuit)
    {
    }

    public static void InitWithAppId(string appId)
    {
    }

    public static void EnableExceptionHandler()
    {
    }

    public static void SetUserId(string userId)
    {
    }

    public static void ReportException(Exception e, string message)
    {
        Debug.LogError("[Bugly] " + message + ": " + e);
    }
}
