/*
 * Shows a restart-only message when the installed asset bundle version is below the server's
 * minimum, and both OK and X restart the app.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
	public class PopupCheckBundleVer : PopupMsgAction
	{

		public PopupCheckBundleVer()
			: base("Asset version is too low.\nPlease restart app.")
		{
		}
    
		protected override void onEnter()
		{
			bool bMinBundleVer = false;

			if (!string.IsNullOrEmpty(GlobalInfo.minBundleVersionNum))
			{
				int minVersion = 0;

				if (int.TryParse(GlobalInfo.minBundleVersionNum, out minVersion))
				{
					// Example: a minimum of "120" and a current version of "115" gives 115 < 120,
					// so the popup opens. An empty, unparsable or non-positive minimum, or an
					// unparsable current version, skips the popup and finishes.
					if (minVersion > 0)
					{
						int curBundleVersion = 0;
						if (int.TryParse(GlobalInfo.assetBundleVersionNum, out curBundleVersion))
						{
							bMinBundleVer = curBundleVersion < minVersion;
						}
					}
				}
			}
        
			if (bMinBundleVer)
				base.onEnter();
			else
				finish();
		}
    
		public override void onOK ()
		{
			base.onOK ();

			PlatformBridge.xapi.restartApp ();
		}

		public override void onX ()
		{
			base.onX ();

			PlatformBridge.xapi.restartApp ();
		}
	}
  
}
