/*
 * Handles the Escape key for the app through one instance registered in Awake. A released Escape
 * is offered in turn to a pending response wait, the popup manager, the slot scene's pay table or
 * the home scene's exit callback, and the first that takes it ends the handling.
 */
using UnityEngine;

namespace SlotFramework {
	public class KeyInputManager : MonoBehaviour {

		/// <summary>
		/// Holds the last instance that ran Awake; SetOnExitHome does nothing before that.
		/// </summary>
		protected static KeyInputManager s_instance = null;
		protected OnKeyProcess m_actionHomeExit;

		public static void SetOnExitHome(OnKeyProcess actionHomeExit) {
			if (s_instance != null) {
				s_instance._SetOnExitHome(actionHomeExit);
			}
		}
		void Awake() {
			s_instance = this;
		}

		public void _SetOnExitHome(OnKeyProcess actionHomeExit) {
			m_actionHomeExit = actionHomeExit;
		}

		void Update() {
			if (Input.GetKeyUp(KeyCode.Escape)) {
				if (WaitResponse.isWating()) {
					return;
				}
				if (PopupManager.onEscapeKey()) {
					return;
				}
				if (Controller.isInSlotScene())
				{
					if (closePayTable())
					{
						return;
					}
				}
				else if (Controller.isHomeScene())
				{
					// The callback returns true when it handled the key.
					if (m_actionHomeExit != null && m_actionHomeExit())
					{
						return;
					}
				}
			}
		}

		/// <summary>
		/// Returns true when a pay table was closed. With a close button present, it closes only
		/// while that button is active; without one, it always closes.
		/// </summary>
		bool closePayTable()
		{
			PayTable payTable = GameObject.FindObjectOfType<PayTable>();
			if (payTable != null)
			{
				if (payTable.CloseButton != null)
				{
					if (payTable.CloseButton.gameObject.activeInHierarchy)
					{
						payTable.onButtonClose();
						return true;
					}
				}
				else
				{
					payTable.onButtonClose();
					return true;
				}
			}
			return false;
		}
	}
}
