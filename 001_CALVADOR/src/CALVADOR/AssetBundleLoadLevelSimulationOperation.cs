/*
 * A load operation that is finished from the start: IsDone always reports true and Update returns
 * false, so callers never wait on it.
 */
using UnityEngine;

namespace CALVADOR
{
    using Res;
    public class AssetBundleLoadLevelSimulationOperation : AssetBundleLoadOperation
    {
        public AssetBundleLoadLevelSimulationOperation()
        {
        }

        public override bool Update()
        {
            return false;
        }

        public override bool IsDone()
        {
            return true;
        }
    }
}
