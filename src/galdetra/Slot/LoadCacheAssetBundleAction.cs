/*
 * Loads one named prefab through the bundle pipeline with caching on, so later loads of the same
 * prefab are served from the cache, and finishes when it arrives.
 */
using UnityEngine;

namespace galdetra.Slot
{
	public class LoadCacheAssetBundleAction : LoadAssetBundleAction
	{
		public LoadCacheAssetBundleAction(string strAssetName)
		{
			m_assetName = strAssetName;
		}

		/// <summary>
		/// The percentages set the part of the overall loading bar that this load covers.
		/// </summary>
		public LoadCacheAssetBundleAction(string strAssetName, float fStartPercent, float fEndPercent)
			: base(fStartPercent, fEndPercent)
		{
			m_assetName = strAssetName;
		}
			
		protected override void onEnter()
		{
			enableCache(true);
			load(m_assetName);
		}

		protected override void onLoadCompete(GameObject prefab)
		{
			finish();
		}
	}

}
