/*
 * Scrolls a server announcement from right to left across a banner. The static setAnnounceMsg
 * forwards to the instance that last ran Awake; Awake also hides the banner. A message that
 * arrives while text is moving is only stored. When the current pass ends, Update calls
 * refreshText, which restarts from x = 0 with the latest stored message, or fades the banner out
 * if that message is empty.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace SlotFramework
{
	public class AnnounceMsg : MonoBehaviour 
	{	
		[SerializeField] private Text _TxtMessage;
		[SerializeField] [Range(1, 1000)] public float _Speed = 110;

		private bool m_bMoving = false;
		private float m_fPosX = 0;
		private float m_fEndPosX = 0;
		private string m_strAnnounce;


		/// <summary>
		/// 서버가 주는 공지 메시지를 처리한다.
		/// </summary>
		/// <param name="msg"></param>
		public static void setAnnounceMsg(string msg) {
			if ( s_inst != null) {
				s_inst._setAnnounceMsg(msg);
			}
		}
		private static AnnounceMsg s_inst = null;
		void Awake() {
			s_inst = this;
			this.gameObject.SetActive (false);
		}
			
		public void _setAnnounceMsg(string msg) {
			// The literal string "null" is treated as no message.
			if (msg == "null") {
				msg = string.Empty;
			}

			m_strAnnounce = msg;

			// Starting only when nothing is moving keeps a running pass from being cut off; the
			// new text waits for the next refreshText.
			if (m_bMoving == false && !string.IsNullOrEmpty(m_strAnnounce)) {
				this.gameObject.SetActive (true);
				UIExtention.UIFadeIn.startFrom (this.gameObject, 2.0f, 0, 1.0f);

				refreshText ();
			}
		}

		private void _hide() {
			UIExtention.UIFadeOut.start (this.gameObject, 2.0f);
			clearTween ();
		}

		private void refreshText() {
			if (!string.IsNullOrEmpty (m_strAnnounce)) {
				clearTween ();

				if(_TxtMessage != null) {
					_TxtMessage.text = m_strAnnounce;
				
					_TxtMessage.rectTransform.anchoredPosition = new Vector2(0, _TxtMessage.rectTransform.anchoredPosition.y);

					// The text ends its pass after moving past the banner's width plus its own
					// width. For example, an 800-wide banner with 300-wide text gives an end x of
					// -1100.
					m_fEndPosX = -(this.gameObject.GetComponent<RectTransform>().rect.width + _TxtMessage.preferredWidth);
				}

				m_bMoving = true;
				m_fPosX = 0;
			} else {
				_hide ();
			}
		}

		void OnDestroy() {
			clearTween ();
		}

		private void clearTween() {
			if(_TxtMessage != null) {
				_TxtMessage.text = string.Empty;
			}
			m_bMoving = false;
			m_fPosX = 0;
		}

		void Update()
		{
			if (m_bMoving) {
				// At the default speed of 110, the text moves 110 units per second, independent of
				// frame rate.
				m_fPosX -= _Speed * Time.deltaTime;

				if (_TxtMessage != null) {
					_TxtMessage.rectTransform.anchoredPosition = new Vector2 (m_fPosX, _TxtMessage.rectTransform.anchoredPosition.y);
				}

				if (m_fPosX < m_fEndPosX) {
					refreshText ();
				}
			}
		}
	}
}
