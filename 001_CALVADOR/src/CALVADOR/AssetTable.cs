/*
 * Holds two resource lists parsed from tab-separated text, one for the current resources and one
 * for the resources packed with the app. Each maps a relative path to its md5 and byte size.
 * Lookups by path return the md5 or size, and IsAssetInPackage decides whether the packaged copy
 * is current by comparing the two md5 values.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace CALVADOR
{
    public static class AssetTable
    {
        private static Dictionary<String, Entry> table = new Dictionary<string, Entry>();
        public static Dictionary<string, Entry> Table { get { return table; } }

        private static Dictionary<string, Entry> apkTable = new Dictionary<string, Entry>();
        public static Dictionary<string, Entry> APKTable { get { return apkTable; } }

        public static void LoadTable(string text)
        {
            LoadTable(table, text);
        }

        public static void LoadAPKTable(string text)
        {
            LoadTable(apkTable, text);
        }

        /// <summary>
        /// Reloading replaces the whole table. Each non-empty line must split into exactly three
        /// tab-separated fields: path, md5 and size. For example, "ui/main\tabc\t2048" gives bytes
        /// 2048, a line with two fields is skipped, and a non-numeric size leaves bytes at 0.
        /// </summary>
        private static void LoadTable(Dictionary<string, Entry> table,string text)
        {
            table.Clear();
            string[] lines = text.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            char[] sep = new char[] { '\t' };
            for (int i = 0; i < lines.Length; i++)
            {
                string[] split = lines[i].Split(sep, StringSplitOptions.RemoveEmptyEntries);
                if (split.Length != 3)
                {
                    continue;
                }
                Entry entry = new Entry();
                entry.relativePath = split[0];
                entry.md5 = split[1];
                int tmp = 0;
                if (int.TryParse(split[2], out tmp))
                {
                    entry.bytes = tmp;
                }
                // A path repeated in the text makes Dictionary.Add throw, ending the load with
                // only the entries read so far.
                table.Add(split[0], entry);
            }
        }

        public static string GetVersion(string path)
        {
            Entry entry = null;
            // A null path is looked up as string.Empty rather than throwing; a missing path gives
            // string.Empty.
            if (table.TryGetValue(path??string.Empty,out entry))
            {
                return entry.md5;
            }
            return string.Empty;
        }

        public static int GetSize(string path)
        {
            Entry entry = null;
            if (table.TryGetValue(path ?? string.Empty, out entry))
            {
                return entry.bytes;
            }
            return 0;
        }

        public static bool IsAPKCached(string relative, string md5)
        {
            if (APKTable.ContainsKey(relative??string.Empty))
            {
                return APKTable[relative].md5 == md5;
            }
            return false;
        }

        /// <summary>
        /// 打包在apk中
        /// </summary>
        public static bool IsAssetInPackage(string relative)
        {
            // True only when the path is in both tables with equal md5, so a packaged file whose
            // md5 differs from the current table counts as not in the package.
            relative = relative?? string.Empty;
            if (APKTable.ContainsKey(relative))
            {
                if (Table.ContainsKey(relative))
                {
                    return (Table[relative].md5 == APKTable[relative].md5);
                }
                return false;
            }
            return false;
        }

        public static string APKResourceListUrl()
        {
                return UnityEngine.Application.streamingAssetsPath + "/Android/resourcelist.txt";
        }

        public class Entry
        {
            public string relativePath;
            public string md5;
            public int bytes;
        }
    }
}
