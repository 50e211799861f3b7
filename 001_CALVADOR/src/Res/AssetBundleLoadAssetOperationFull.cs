using UnityEngine;

namespace Res
{
    /// <summary>
    /// Loads one asset from a bundle: the bundle is loaded through AssetBundleManager, then the
    /// asset asynchronously. GetAsset gives null until the request is done.
    /// </summary>
    public class AssetBundleLoadAssetOperationFull : AssetBundleLoadOperation
    {
        protected string m_AssetBundleName;
        protected string m_AssetName;
        protected System.Type m_Type;
        protected AssetBundleRequest m_Request = null;
        private bool m_BundleRequested = false;

        public AssetBundleLoadAssetOperationFull(string bundleName, string assetName, System.Type type)
        {
            m_AssetBundleName = bundleName;
            m_AssetName = assetName;
            m_Type = type;
        }

        public T GetAsset<T>() where T : Object
        {
            if (m_Request != null && m_Request.isDone)
            {
                return m_Request.asset as T;
            }
            return null;
        }

        /// <summary>
        /// True while the asset request has not been made yet.
        /// </summary>
        public override bool Update()
        {
            if (m_Request != null)
            {
                return false;
            }
            if (!m_BundleRequested)
            {
                m_BundleRequested = true;
                AssetBundleManager.LoadBundle(m_AssetBundleName, (meta) =>
                {
                    m_Request = meta.Bundle.LoadAssetAsync(m_AssetName, m_Type);
                });
            }
            return true;
        }

        public override bool IsDone()
        {
            return m_Request != null && m_Request.isDone;
        }
    }
}
