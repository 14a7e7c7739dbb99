/*
 * Popup asking the player to agree to the policies; on creation it points the terms and privacy
 * buttons at the URLs from GlobalInfo.
 */
using UnityEngine;

using UnityEngine.UI;
using Facebook.Unity;
using galdetra.LanleRex;
using DG.Tweening;
using Newtonsoft.Json;
using SlotFramework;
using galdetra.Slot;

namespace galdetra.Slot
{
	public class PopupAgreePolicyBehaviour : PopupBehaviour 
	{
		public GameObject _BtnTOS;
		public GameObject _BtnPrivacy;

		public override void OnCreate()
		{
			base.OnCreate();

			// open url 세팅.
			OpenURLButton uButton = _BtnTOS.GetComponent<OpenURLButton> ();
			if (uButton != null) 
			{
				uButton.url = GlobalInfo.termofuseUrl;
			}

			OpenURLButton uButton2 = _BtnPrivacy.GetComponent<OpenURLButton> ();
			if (uButton2 != null) 
			{
				uButton2.url = GlobalInfo.privacyUrl;
			}
		}

		/// <summary>
		/// The empty override replaces the base escape handling, so the escape key takes no action
		/// on this popup.
		/// </summary>
		public override void onEscapeKey ()
		{
			// Do nothing...
		}
	}
}
