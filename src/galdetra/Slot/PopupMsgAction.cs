/*
 * Base message popup: the constructors set the type, message and button labels. onLoadCompete
 * instantiates the cached message prefab, registers it with PopupManager together with a back-key
 * handler, and fills it with a title and mascot type chosen from the message type. The button
 * callbacks close the popup, raise OK or CANCEL and finish. Subclasses override getTitle,
 * getMrBoomType or the callbacks to change this.
 */
using SlotFramework;
using UnityEngine;

namespace galdetra.Slot
{
	public class PopupMsgAction : PopupBaseLocalAction
	{
		protected MsgPopupType m_eType;
		protected string m_strMessage;
		protected string m_strOkBtn;
		protected string m_strCancelBtn;


		/// <summary>
		/// Set through setSoundType and read only by onPlaySound, which picks the alert, reward or
		/// normal sound.
		/// </summary>
		PopupSoundType m_eSoundType;

		// for back key event
		PopupMsgBehaviour m_msgPopup;

		/// <summary>
		/// Unless a label is given, OK reads "OK" and there is no cancel label, which gives a
		/// one-button popup.
		/// </summary>
		public PopupMsgAction (string strMessage) : base ("Prefab/" + AssetDefine.PREFAB_POPUP_MSG)
		{
			m_eType = MsgPopupType.NONE;
			m_strMessage = strMessage;
			m_strOkBtn = "OK";
			m_strCancelBtn = null;
			enableCache (true);
		}

		public PopupMsgAction (MsgPopupType eType, string strMessage) : base ("Prefab/" + AssetDefine.PREFAB_POPUP_MSG)
		{
			m_eType = eType;
			m_strMessage = strMessage;
			m_strOkBtn = "OK";
			m_strCancelBtn = null;
			enableCache (true);
		}

		public PopupMsgAction (MsgPopupType eType, string strMessage, string ok) : base ("Prefab/" + AssetDefine.PREFAB_POPUP_MSG)
		{
			m_eType = eType;
			m_strMessage = strMessage;
			m_strOkBtn = ok;
			m_strCancelBtn = null;
			enableCache (true);
		}


		public PopupMsgAction (MsgPopupType eType, string strMessage, string ok, string cancel) : base ("Prefab/" + AssetDefine.PREFAB_POPUP_MSG)
		{
			m_eType = eType;
			m_strMessage = strMessage;
			m_strOkBtn = ok;
			m_strCancelBtn = cancel;
			enableCache (true);
		}

		/// <summary>
		/// ERROR, ERROR_GATEWAY, ERROR_SERVER and OOPS give "Oops", LINKEXPIRED gives "LINK
		/// EXPIRED", NOCONNECT gives "CONNECTION LOST" and every other type gives "NOTICE".
		/// </summary>
		protected virtual string getTitle()
		{
			string strTitle = "NOTICE";

			if (m_eType == MsgPopupType.ERROR
				|| m_eType == MsgPopupType.ERROR_GATEWAY
				|| m_eType == MsgPopupType.ERROR_SERVER
				|| m_eType == MsgPopupType.OOPS)
			{
				strTitle = "Oops";
			}
			else if (m_eType == MsgPopupType.LINKEXPIRED)
			{
				strTitle = "LINK EXPIRED";
			}

			if (m_eType == MsgPopupType.NOCONNECT)
			{
				strTitle = "CONNECTION LOST";
			}
			return strTitle;
		}

		/// <summary>
		/// Uses the same groups as getTitle, and NOTICE also gets MRBOOM_NOTICE; any other type
		/// returns MrBoomType.NONE.
		/// </summary>
		protected virtual MrBoomType getMrBoomType()
		{
            if (m_eType == MsgPopupType.ERROR
                || m_eType == MsgPopupType.ERROR_GATEWAY
                || m_eType == MsgPopupType.ERROR_SERVER
                || m_eType == MsgPopupType.OOPS)
            {
                return MrBoomType.MRBOOM_OOPS;
            }
            else if (m_eType == MsgPopupType.LINKEXPIRED)
            {
                return MrBoomType.MRBOOM_CRYING;
            }
            else if (m_eType == MsgPopupType.NOCONNECT)
            {
                return MrBoomType.MRBOOM_NOCONNECT;
            }
            else if (m_eType == MsgPopupType.NOTICE)
            {
                return MrBoomType.MRBOOM_NOTICE;
            }

            return MrBoomType.NONE;
		}
	
		protected override void onLoadCompete(GameObject prefab)
		{
			GameObject goPopup = GameObject.Instantiate<GameObject>(prefab);

			if (PopupManager.addPopup (goPopup, onBackKey)) {
				m_msgPopup = goPopup.GetComponent<PopupMsgBehaviour> ();

                // 팝업스크립트 영역

                string strTitle = getTitle();

                MrBoomType eMrBoomType = getMrBoomType();
				m_msgPopup.setType (eMrBoomType, strTitle);
                // A non-empty cancel label gives popup2 wired to onOK and onCancel; otherwise
                // popup1 gets onOK and onX.
                if (!string.IsNullOrEmpty(m_strCancelBtn))
				    m_msgPopup.popup2 (m_strMessage, m_strOkBtn, onOK, m_strCancelBtn, onCancel);
                else
                    m_msgPopup.popup1(m_strMessage, m_strOkBtn, onOK, onX);

                // For ASK_EXIT the two buttons swap places after they are set up.
                if (m_eType == MsgPopupType.ASK_EXIT)
                {
                    m_msgPopup.swtichButtonPos();
                }

				onPopupSucess();
			}
			else
			{
				GameObject.Destroy(goPopup);
				Debug.LogError("Failed to popup PopupMsg");

				finish();
			}
		}

		public virtual void onOK ()
		{
			onPopupClose ();

			triggerEvent (CommonEvent.OK);
			finish ();
		}

		public virtual void onCancel ()
		{
			onPopupClose ();

			triggerEvent (CommonEvent.CANCEL);
			finish ();
		}

		/// <summary>
		/// X raises the same OK event as the OK button.
		/// </summary>
		public virtual void onX ()
		{
			onPopupClose ();

			triggerEvent (CommonEvent.OK);
			finish ();
		}


		/// <summary>
		/// Follows the button layout: with a cancel label the back key acts as Cancel, otherwise as
		/// X. Until the popup exists m_msgPopup is null and the key is ignored.
		/// </summary>
		void onBackKey ()
		{
			if (m_msgPopup != null) {
				if (!string.IsNullOrEmpty (m_strCancelBtn))
					m_msgPopup.onCancel ();
				else
					m_msgPopup.onX ();
			}
		}

		public void setSoundType(PopupSoundType eSoundType)
		{
			m_eSoundType = eSoundType;
		}

		protected virtual void onPlaySound()
		{
			if (m_eSoundType == PopupSoundType.Alert)
			{
				SoundManager.PlayFX("fx_popup_alert", false, false);
			}
			else if (m_eSoundType == PopupSoundType.Reward)
			{
				SoundManager.PlayFX("fx_popup_reward", false, false);
			}
			else
			{
				SoundManager.PlayFX ("fx_popup_normal", false, false);
			}
		}
	}
}
