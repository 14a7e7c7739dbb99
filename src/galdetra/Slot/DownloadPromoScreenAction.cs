/*
 * Loads a promo screen prefab from the main asset bundle and stretches its instance over the given
 * parent transform, recording a loading start time in the WaitMinData from dataBox.addData.
 * onEnter resets that time to 0, then either loads the prefab or finishes at once when there is no
 * parent, no promo name or no such asset. onLoadCompete places the instance, enables the nearest
 * Animator found from the parent upward and stamps Time.time before finishing; a null prefab or
 * parent just finishes.
 */
using UnityEngine;
using galdetra;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
	public class DownloadPromoScreenAction : LoadAssetBundleAction
	{
		Transform 		m_tfmParent;

		public DownloadPromoScreenAction( Transform tfmParent )
		{
			m_tfmParent = tfmParent;
		}

		protected override void onEnter()
		{
			WaitMinData data = dataBox.addData<WaitMinData>();
			data.fLoadingStartTime = 0f;
			
			string strPromoScr = string.Empty;
			if (m_tfmParent != null) {
				strPromoScr = SlotFramework.GlobalInfo.promoscr_home_name;
			}
			
			bool bExistAsset = false;
			if ( !string.IsNullOrEmpty(strPromoScr) ) {
				useMainAssetBundle();
				bExistAsset = AssetDefine.existPrefabMainAsset( strPromoScr );
			}
			
			if (bExistAsset) {
				load( strPromoScr );
			}
			else {
				finish();
			}
		}

		protected override void onLoadCompete(GameObject prefab)
		{
			if ( prefab != null  && m_tfmParent != null ) {
				
				GameObject go = PrefabUtil.Instantiate( prefab, m_tfmParent );
				if (go != null) {
					RectTransform rectTransform = go.GetComponent<RectTransform>();
					if (rectTransform == null) {
						rectTransform = go.AddComponent<RectTransform>();
					}
					// Zero size delta and offsets with anchors from 0,0 to 1,1 make the instance
					// fill its parent exactly, whether or not it came with a RectTransform.
					rectTransform.sizeDelta = Vector2.zero;
					rectTransform.localPosition = Vector2.zero;
					rectTransform.anchorMin = Vector2.zero;
					rectTransform.anchorMax = Vector2.one;
					rectTransform.offsetMax = Vector2.zero;
					rectTransform.offsetMin = Vector2.zero;
				}
				
				Animator anim = m_tfmParent.GetComponentInParent<Animator>();
				if ( anim != null ) {
					anim.enabled = true;
				}
				
				WaitMinData data = dataBox.addData<WaitMinData>();
				data.fLoadingStartTime = Time.time;
			}

			finish();
		}
	}	
}
