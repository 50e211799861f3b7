/*
 * Plain record for one prop: id, type, name, price, icon, texts, timing and bag settings.
 */
using System;
public class Prop_data
{
    public Int32 id;
    public String type;
    public String name;
    public Int32 price;
    public String iconName;
    public String descript;
    public String introduce;
    public Int32 showItem;
    public Int32 indexNo;
    public Int32 expireTime;
    public Int32 CdTime;
    public Int32 bagUse;
}
