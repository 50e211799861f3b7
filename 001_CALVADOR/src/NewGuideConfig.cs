/*
 * Parses a guide JSON text into three text fields and a list of role introductions, each holding a
 * card name, card image, content and skill read from the RoleIntroductions array.
 */
using System.Collections.Generic;
using SimpleJSON;
public class NewGuideConfig
{
    public string victoryOrDefeatContent = null;
    public string termContent = null;
    public string gamePlay = null;
    public List<RoleIntroductionItem> RoleIntroductions = new List<RoleIntroductionItem>();
    public NewGuideConfig(string json)
    {
        JSONNode rootNode = JSON.Parse(json);
        termContent = (string)rootNode["term"];
        gamePlay =(string)rootNode["gamePlay"];
        victoryOrDefeatContent = (string)rootNode["victoryOrDefeatContent"];
        // The list starts empty and each array entry is appended in array order, one item per
        // entry.
        foreach (JSONNode node in rootNode["RoleIntroductions"].AsArray)
        {
            RoleIntroductionItem item = new RoleIntroductionItem();
            item.CardImage = (string)node["CardImage"];
            item.CardName = (string)node["CardName"];
            item.Content = (string)node["Content"];
            item.Skill = (string)node["Skill"];
            RoleIntroductions.Add(item);
        }
    }


    public class RoleIntroductionItem
    {
        public string CardName;
        public string CardImage;
        public string Content;
        public string Skill;
    }
}
