/*
 * Loads the bundle manifest through the base asset operation. Update returns true while the
 * request is still pending. Once the request is done, it stores the manifest in
 * AssetBundleManager.AssetBundleManifestObject and returns false.
 */
using UnityEngine;

namespace CALVADOR
{
    using Res;
    public class AssetBundleLoadManifestOperation : AssetBundleLoadAssetOperationFull
    {
        public AssetBundleLoadManifestOperation(string bundleName, string assetName, System.Type type)
            : base(bundleName, assetName, type)
        {
        }

        public override bool Update()
        {
            // The base Update has to run first so that m_Request is created and advanced before
            // its isDone flag is read.
            base.Update();
            if (m_Request != null && m_Request.isDone)
            {
                AssetBundleManager.AssetBundleManifestObject = GetAsset<AssetBundleManifest>();
                return false;
            }
            return true;
        }
    }
}
