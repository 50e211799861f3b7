/*
 * Plain record of one tip: an id, its text and a condition.
 */
using UnityEngine;

public class TipsData
{
    public int id;

    public string tips;
    public int condition;
}
