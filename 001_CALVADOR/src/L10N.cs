/*
 * Keeps one shared instance, created on first use, that maps source-text keys to translated
 * strings read from a flat JSON object. Init merges JSON into that map; Localize looks keys up
 * there, and the get…String helpers call Localize with fixed keys.
 */
using UnityEngine;
using System.Collections.Generic;
using SimpleJSON;

public class L10N {
    private LocaleType localeType;
    private static L10N mThis = null;

    private Dictionary<string, string[]> mDictionary = new Dictionary<string, string[]>();
    private Dictionary<string, string> localizeDict = new Dictionary<string, string>();

    private static L10N Get() {
        if (mThis == null) {
            mThis = new L10N();
        }

        return mThis;
    }

    public static void Init(string json) {
        Get().LoadLang(json);
    }

    public LocaleType GetLocaleType() {
        return localeType;
    }

    public void SetLocaleType(LocaleType pType) {
        localeType = pType;
    }

    public void LoadLang(string json) {
        JSONClass jsonClass = JSON.Parse(json).AsObject;
        // When the parsed JSON is not an object, nothing is loaded and the existing entries stay.
        if (jsonClass != null) {
            foreach (KeyValuePair<string, JSONNode> kvp in jsonClass) {
                // Entries accumulate across loads, and a repeated key takes the latest value.
                localizeDict[kvp.Key] = kvp.Value.Value;
            }
        }
    }

    public static string Localize(string key) {
        return Get().Localized(key);
    }

    public string Localized(string pKey) {
        if (string.IsNullOrEmpty(pKey)) {
            return string.Empty;
        }
        // Literal backslash-n pairs become real newlines before lookup, so they match keys stored
        // with newlines.
        pKey = pKey.Replace("\\n", "\n");
        if (localizeDict.ContainsKey(pKey)) {
            string target = localizeDict[pKey];
            // A key that is present but empty gets a placeholder instead.
            if (string.IsNullOrEmpty(target)) {
                return "need translate";
            }
            return target;
        }
        // An unknown key is returned as the text itself, after the newline conversion.
        return pKey;
    }

    public static string getGoldString() {
        return L10N.Localize("金币");
    }

    public static string getMoneyString() {
        return L10N.Localize("充值钻");
    }
    
    public static string getSumMoneyString() {
        return L10N.Localize("钻石");
    }

    public static string getBindMoneyString() {
        return L10N.Localize("绑定钻");
    }

    public static string getCharmString() {
        return L10N.Localize("魅力");
    }

    public static string getLoveValueString() {
        return L10N.Localize("爱心");
    }
}
