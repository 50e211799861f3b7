/*
 * Parses a settings JSON text into a list of contact strings and a VIP config. Of the VIP tables
 * only nameColorList is filled, keyed by array position, and GetVipColor and GetVipColorName read
 * it to build a rich-text color tag for a VIP level.
 */
using System.Collections.Generic;
using SimpleJSON;
using UnityEngine;

public class SystemSettingConfig {

    public class ContactInformation
    {
        public List<string> informations = new List<string>();
    }

    public class VipConfig
    {

        public Dictionary<int, string> ChatFlagList = new Dictionary<int, string>();
        public Dictionary<int, string> TitleList = new Dictionary<int, string>();
        public Dictionary<int, string> CardList = new Dictionary<int, string>();
        public Dictionary<int, string> ChatBoxList = new Dictionary<int, string>();
        public Dictionary<int, string> hornList = new Dictionary<int, string>();
        public Dictionary<int, int> buyPowerTimeList = new Dictionary<int, int>();
        public Dictionary<int, string> nameColorList = new Dictionary<int, string>();
        public Dictionary<int, int> friendCountList = new Dictionary<int, int>();



        public string GetVipColorName(int vipLevel)
        {
            string color = GetVipColor(vipLevel);
            // For a color of "#ff0000ff" this gives "<color=#ff0000ff>{0}</color>", a format
            // string whose {0} the caller fills in.
            color = "<color=" + color + ">{0}</color>";
            return color;
        }

        public string GetVipColor(int vipLevel)
        {
            string color = "#ffffffff";
            // On a missing level TryGetValue sets color to null and drops the white default, so
            // the check below puts white back.
            if (!nameColorList.TryGetValue(vipLevel, out color))
            {
                Debug.LogWarning("nameColor配置和vip等级不符");
            }
            if (string.IsNullOrEmpty(color))
            {
                color = "#ffffffff";
            }
            return color;
        }
    }

    public ContactInformation contactInformation = null;
    public VipConfig vip = new VipConfig();

    public SystemSettingConfig(string jsonText)
    {
       
        JSONNode root = JSONNode.Parse(jsonText);
        contactInformation = new ContactInformation();
        foreach (JSONNode node in root["ContactInformationText"].AsArray)
        {
            contactInformation.informations.Add((string)node);
        }

        JSONNode vipConfig = root["nameColor"];
        int index = 0;
        foreach (JSONNode node in vipConfig.AsArray)
        {
            // Keys follow array position, so the first color belongs to VIP level 0, the second to
            // level 1.
            vip.nameColorList.Add(index, (string)node);
            index++;
        }
    }
}
