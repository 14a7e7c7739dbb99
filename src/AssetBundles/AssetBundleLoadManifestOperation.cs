/*
 * Loads the manifest asset through the full asset-load path. Once the request finishes, it hands
 * the manifest to the bundle manager and unloads that bundle's data, while objects already loaded
 * from it stay.
 */
using UnityEngine;

namespace AssetBundles
{
	public class AssetBundleLoadManifestOperation : AssetBundleLoadAssetOperationFull
	{
		public AssetBundleLoadManifestOperation(AssetBundleMan assetBundleMan, string bundleName, string assetName, System.Type type)
			: base(assetBundleMan, bundleName, assetName, type)
		{
			
		}

        public override bool Update()
        {
			base.Update();

			if (m_Request != null && m_Request.isDone)
			{
				m_assetBundleMan.AssetBundleManifestObject = GetAsset<AssetBundleManifest>();

				m_assetBundleMan.setManifestBundle(m_AssetBundleName);
				if(m_assetBundleMan.m_manifestBundle != null)
                {
					// assetBundleManifest만 잠그는 기법.
					m_assetBundleMan.m_manifestBundle.OnUnload(false);
				}

				// False ends the operation; true keeps it being polled.
				return false;
			}

			return true;
		}

      
    }

}
