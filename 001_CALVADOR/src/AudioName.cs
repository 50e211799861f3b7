/// <summary>
/// Audio clip ids numbered from 0 in declaration order; inserting a member renumbers every later
/// one.
/// </summary>
public enum AudioName
{
    游戏开始1,
    开始警长竞选你要竞选吗,
    开始竞选投票,开始放逐投票,
    平票PK,昨晚平安夜,
    号1, 号2,
    号3, 号4,
    号5, 号6,
    号7, 号8,
    号9, 号10,
    号11, 号12,
    当选警长,
    死亡,
    好人胜利,
    狼人胜利,
    猎人请发动技能,
    白痴发动技能,
    天黑请闭眼狼人请睁眼你们要袭击的是谁1,
    预言家请睁眼你要查验身份的是谁,
    女巫请睁眼昨晚死的是他你要救吗你要使用毒药吗,
    天黑请闭眼
}
