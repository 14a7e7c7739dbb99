/*
 * Compares the running app version with the server's minimum and recommended versions and, when an
 * update applies, loads the version popup from the sub asset bundle. A forced update offers only
 * Yes, which calls gotoAppUpdate. A recommended update also offers No, which removes the popup and
 * finishes.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
	public class PopupVersionAction : LoadAssetBundleAction
	{
		private const int UPDATE_NONE = 0;
		private const int UPDATE_FORCE = 1;
		private const int UPDATE_RECOMMEND = 2;

		private int m_nUpdateType = 0;
		private GameObject m_popupObj = null;

		public PopupVersionAction()
		{
			enableCache(false);
		}

		protected override void onEnter ()
        {
            useSubAssetBundle();

            m_nUpdateType = UPDATE_NONE;

			string curVersion = CurrentBundleVersion.version;

			if (!string.IsNullOrEmpty (GlobalInfo.minAppVersion)) {

				// A negative comparison against minAppVersion forces the update. The recommended
				// check runs only when no force was set, so force wins when both apply.
				int nCompareMin = Util.compareVersion (curVersion, GlobalInfo.minAppVersion);
				if (nCompareMin < 0)
					m_nUpdateType = UPDATE_FORCE;
			}

			if(m_nUpdateType == 0 &&
                !string.IsNullOrEmpty(GlobalInfo.recomAppVersion))
			{
				int nCompareRecom = Util.compareVersion (curVersion, GlobalInfo.recomAppVersion); 
				if(nCompareRecom < 0)
					m_nUpdateType = UPDATE_RECOMMEND;
			}

			if(m_nUpdateType != UPDATE_NONE)
			{
				load(AssetDefine.PREFAB_POPUP_VERSION_UPDATE);
			}
			else
			{
				finish();
			}
		}

		protected override void onLoadCompete(GameObject prefab)
		{
			m_popupObj = GameObject.Instantiate<GameObject>(prefab);

            if (PopupManager.addPopup(m_popupObj, null))
			{
				PopupVersionBehaviour Script = m_popupObj.GetComponent<PopupVersionBehaviour> ();

				// 팝업스크립트 영역
				if(m_nUpdateType == UPDATE_RECOMMEND)
				{
					Script.popupUpdateRecommend(onYes, onNo);
				}
				else
				{
					Script.popupUpdateForce(onYes);
				}

                SoundManager.PlayFX("fx_popup_alert", false, false);
			}
			else
			{
				if(m_popupObj != null)
				{
					GameObject.Destroy(m_popupObj);
				}

				D.LogError("Failed to popup PopupUpdateVersion");

				finish ();
			}
		}

		public void onYes()
		{
			// Only for a recommended update is the time saved through gameConfig before going to
			// the update.
			if (m_nUpdateType == UPDATE_RECOMMEND) 
			{
				SlotFramework.GlobalInfo.gameConfig.saveRecommendUpdateTime();
			}

			PlatformBridge.xapi.gotoAppUpdate();
		}

		public void onNo()
		{
			// onNo is wired only to the recommend popup, so a forced update cannot be dismissed
			// this way.
			if(m_popupObj != null)
			{
				GameObject.Destroy(m_popupObj);
				m_popupObj = null;
			}

			finish ();
		}
	}
}
