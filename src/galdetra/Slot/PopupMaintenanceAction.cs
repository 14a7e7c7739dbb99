/*
 * Shows the maintenance popup when GlobalInfo.serviceStatus is non-zero and finishes at once when
 * it is 0. The prefab is loaded without the cache. Once shown, the popup gets the remaining
 * maintenance time and a retry callback that raises ErrorEvent.RETRY.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
	public class PopupMaintenanceAction : LoadAssetAction
	{
        public PopupMaintenanceAction()
            : base()
        {
        }

		protected override void onEnter ()
		{
            if (GlobalInfo.serviceStatus == 0)
            {
                finish();
            }
            else
            {
                enableCache(false);
                load("Prefab/" + AssetDefine.PREFAB_POPUP_MAINTENANCE);
            }

		}

		protected override void onLoadCompete(GameObject prefab)
		{
			GameObject goPopup = GameObject.Instantiate<GameObject>(prefab);

            if (PopupManager.addPopup(goPopup, null))
			{
				PopupMaintenanceBehaviour Script = goPopup.GetComponent<PopupMaintenanceBehaviour> ();

				Script.setRetryAction(onRetry);
				Script.setRemainTime(GlobalInfo.maintenanceRemainTime);

                SoundManager.PlayFX("fx_popup_alert", false, false);
			}
			else
			{
				// If PopupManager does not accept the popup, the instance is destroyed and the
				// action finishes with no retry hook set.
				GameObject.Destroy(goPopup);
				Debug.LogError("Failed to popup PopupVersion");

				finish();
			}
		}

		public void onRetry()
		{
			triggerEvent(ErrorEvent.RETRY);
		}

	}
}
