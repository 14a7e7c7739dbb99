/*
 * Builds the home download sequence: a progress label, cached loading of the home prefab list plus
 * the common sound prefab, and the promo prefab when the promo period check passes and its bundle
 * exists; then a second label and the home scene bundle download.
 */
using System.Collections.Generic;
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class HomeDownloadActionSeq : JMActionSequencer
	{
		public HomeDownloadActionSeq(float fStartPercent, float fEndPercent)
		{
			List<string> prefabs = new List<string>();
			prefabs.AddRange( AssetDefine.getHomePrefabListToBeLoaded() );
			prefabs.Add(AssetDefine.PREFAB_COMMON_SOUND_RES);

			if (GlobalInfo.isPromoScrBthPeriod() && !string.IsNullOrEmpty(GlobalInfo.promoscr_bth_name)) {
				string strPromoPrefabAsset = AssetDefine.getPrefabAssetBundleName(GlobalInfo.promoscr_bth_name);
				if ( AssetDefine.existPrefabMainAsset( strPromoPrefabAsset ) ) {
					prefabs.Add( GlobalInfo.promoscr_bth_name );
				}
			}

			// The prefab stage gets the first 70% of the range; e.g. 0 to 100 gives 70, so prefabs
			// report 0–70 and the scene bundle 70–100, with labels truncated to int.
			float fMidPercent = Mathf.Lerp( fStartPercent, fEndPercent, 0.7f);

			addAction<LoadProgressAction>( (int)fStartPercent, "downloading home resource ..." );
			addAction<LoadCacheMultipleABActionSeq>( fStartPercent, fMidPercent, prefabs );

			addAction<LoadProgressAction>( (int)fMidPercent, "downloading home ..." );
			addAction<DownloadHomeABAction>( fMidPercent, fEndPercent );
		}
	}
}
