/*
 * Plain record of an id, an item type and an item count.
 */
using System;
public class QianDao_data
{
    public Int32 id;
    public Int32 ItemType;
    public Int32 ItemCount;
}
