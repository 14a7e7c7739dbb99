/*
 * Three-page rating popup. OnCreate points the rate button at the store URL and shows the request
 * page, and the two answer handlers swap to the accept or the refuse page. onSend posts the typed
 * suggestion through a SendCSFSM job. Each handler leaves exactly one of the three pages active.
 */
using System;

using UnityEngine;
using UnityEngine.UI;

using SlotFramework;
using galdetra.LanleRex;

using Telsavex.Dar2.GDS;
namespace galdetra.Slot {
	public class PopupAppRatingRequestBehaviour: PopupBehaviour
	{
		public GameObject _BtnRateUs;
		public GameObject _InputSuggestion;
		public GameObject _PageRequest;
		public GameObject _PageAccept;
		public GameObject _PageRefuse;

		private OpenURLButton m_btnRateUs;

		// Methods
		public PopupAppRatingRequestBehaviour() {}

		//----------------------------------------------------------------------------------------------------
		public override void OnCreate() {
			base.OnCreate();

			m_btnRateUs = _BtnRateUs.GetComponent<OpenURLButton>();
			// Leaves the button URL unset when _BtnRateUs has no OpenURLButton.
			if (m_btnRateUs != null) {
				m_btnRateUs.url = GlobalInfo.storeUrl;
			}

			_PageRequest.SetActive(true);
			_PageAccept.SetActive(false);
			_PageRefuse.SetActive(false);
		}

		//----------------------------------------------------------------------------------------------------
		public void onNotReally() {
			_PageRequest.SetActive(false);
			_PageAccept.SetActive(false);
			_PageRefuse.SetActive(true);
		}

		//----------------------------------------------------------------------------------------------------
		public void onForSure() {
			_PageRequest.SetActive(false);
			_PageAccept.SetActive(true);
			_PageRefuse.SetActive(false);
		}

		//----------------------------------------------------------------------------------------------------
		public void onSend() {
			string strSuggestion = string.Empty;

			InputField cmpInput = _InputSuggestion.GetComponent<InputField>();
			if (cmpInput != null) {
				strSuggestion = cmpInput.text;
			}

			// Input made only of whitespace counts as empty, so a message is shown instead of
			// sending.
			if (string.IsNullOrEmpty(strSuggestion.Trim()) == true) {
				showError("Please fill out the field.");
				return;
			}

			// 허공으로 날아갈 이메일에 채우기
			string email = FBManager.gs_strMyEmail;
			if (string.IsNullOrEmpty(email) == true) {
				// The send job gets a placeholder address when no email is known for the user.
				email = "NoEmail";
			}

			SendCSFSM fsm = JobMaker.createFSM<SendCSFSM>(email, SendCSFSM.APP_RATING_SUGGESTION, strSuggestion);
			fsm.startFSM();
			// The popup closes only when the job finishes with no status error; on error it stays
			// open and the typed text is not cleared.
			fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, delegate(EventArg arg) {
				string strError = fsm.getStatusError();
				if (string.IsNullOrEmpty(strError) == true) {
					closePopup();
				}
			});
		}

		//----------------------------------------------------------------------------------------------------
		private void showError(string error) {
			// Shows the message through a MessageFSM job; the popup itself stays open.
			JobMaker.createFSM<MessageFSM>(error, null).startFSM();
		}
	}
}
