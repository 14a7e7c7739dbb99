/*
 * Shows the Facebook-connect prompt or the invite panel, never both, according to the Facebook
 * login flag read at start and on each refresh.
 */
using UnityEngine;
using UIExtention;
using UnityEngine.UI;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class InviteView : MonoBehaviour 
	{
		public GameObject _GrpFBConnectSign;
		public GameObject _GrpInviteView;

		void Start()
		{
			refreshStatus();
		}

		public void refreshStatus()
		{
			bool bFBConnected = FBManager.gs_bInLoggedIn;

			_GrpFBConnectSign.SetActive(!bFBConnected);
			_GrpInviteView.SetActive(bFBConnected);
		}
	}
}
