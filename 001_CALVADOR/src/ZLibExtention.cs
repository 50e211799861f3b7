/*
 * Reads a WWW response as text. When the CONTENT-ENCODING header says gzip, the raw bytes are
 * decompressed and the result is logged.
 */
using UnityEngine;
using Ionic.Zlib;
using SimpleJSON;

public static class ZLibExtention
{
    public static string GetZipText(this WWW www)
    {
        string text = www.text;
        //尝试解压
        if (www.responseHeaders.ContainsKey("CONTENT-ENCODING") && www.responseHeaders["CONTENT-ENCODING"] == "gzip")
        {
            text = GZipStream.UncompressString(www.bytes);
            Debug.LogWarning(text);
        }

        return text;
    }

    public static JSONClass GetJSONObj(this WWW www)
    {
        var text=GetZipText(www);
        // AsObject expects the top level of the text to be a JSON object.
        var jsonobj=JSON.Parse(text).AsObject;
        return jsonobj;
    }
}
