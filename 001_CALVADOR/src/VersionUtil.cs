/*
 * Compares client and server version strings to decide whether an update is needed. Check works on
 * dotted three-part versions and CheckVer on single integers, and both return a Status.
 */
using System;
using UnityEngine;

public class VersionUtil
{
    public enum Status
    {
        NeedForceUpdate=0,
        NeedUpdate=1,
        Match=2,
        Invalid=3,
    }
    
    public static Status Check(string clientVer,string serverVer,bool needForce)
    {
        string[] client_vers = clientVer.Split(new[] { '.' });
        string[] server_vers = serverVer.Split(new[] { '.' });
        // With fewer than three parts, an index throws and the catch turns this into Invalid. Any
        // parts after the third are ignored.
        try
        {
            string client_ver0 = client_vers[0];
            string client_ver1 = client_vers[1];
            string client_ver2 = client_vers[2];

            string server_ver0 = server_vers[0];
            string server_ver1 = server_vers[1];
            string server_ver2 = server_vers[2];

            // Parts are compared as strings, so 1.2.3 and 1.02.3 count as different. For example,
            // 1.2.3 against 1.3.0 gives NeedForceUpdate, and 1.2.3 against 1.2.4 gives NeedUpdate.
            if (client_ver0 != server_ver0 || client_ver1 != server_ver1 || needForce)
            {
                //不同渠道版本不同
                return Status.NeedForceUpdate;
            }

            if (client_ver2 != server_ver2)
            {
                //同一渠道，不同版本号
                return Status.NeedUpdate;
            }

            return Status.Match;
        }
        catch (Exception)
        {
            //版本号格式异常
            return Status.Invalid;
        }
    }

    public static Status CheckVer(string clientVer,string serverVer,bool needForce)
    {
        int client_ver;
        int server_ver;
        // Only a client number below the server's gives NeedUpdate; an equal or higher number
        // gives Match. Non-numeric input makes int.Parse throw to the caller.
        client_ver = int.Parse(clientVer); server_ver = int.Parse(serverVer);
        if (client_ver < server_ver)
            return Status.NeedUpdate;
        return Status.Match;
    }
}
