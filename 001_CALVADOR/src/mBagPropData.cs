using System.Collections.Generic;
using protocol.v2;

/// <summary>
/// Bag order: by config item id, so items of one kind stand together, then by bag id.
/// </summary>
public class mBagPropData : IComparer<PackageItemChangeData>
{
    public int Compare(PackageItemChangeData x, PackageItemChangeData y)
    {
        int result = x.configItemId.CompareTo(y.configItemId);
        if (result == 0)
        {
            result = x.id.CompareTo(y.id);
        }
        return result;
    }
}
