/*
 * Plain record for one recharge entry: jewel amount, price, limits and product ID.
 */
using System;
public class RechargeItem_data
{
    public Int32 systemtype;
    public Int32 id;
    public Int32 jewelNum;
    public String iconName;
    public Int32 rmb;
    public Int32 canBuyTimes;
    public Int32 firstExcharge;
    public String ProductID;

}
