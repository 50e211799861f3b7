/*
 * Plain record of a task condition: id, name, description, rank, target page.
 */
using System;
using UnityEngine;

public class Task_data
{
    public Int32 configId;
    public String conditionName;      //CSV填条件名
    public String conditionDesc;      //条件描述
    public Int32 conditionRank;       //条件级别
    public Int32 goToPage;            //跳转页面id
}
