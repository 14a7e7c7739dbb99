/*
 * Draws one friend row in the send-gift list, with the friend's name, a send button and a profile
 * picture loaded asynchronously through UserPictureManager. setInfo clears the row before filling
 * it, so a reused row cancels any earlier picture request. clear resets the row to the default
 * picture with no send button. A send starts a SendGiftFSM for this friend's id alone. On success
 * the button is hidden and the parent SendGiftList rebuilds its rows.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Newtonsoft.Json;
using Telsavex;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class SendGiftListItem : MonoBehaviour {
		public GameObject _ImageBG;
		public GameObject _TxtName;
		public GameObject _ButtonSend;
		public GameObject _PicDefault;
		public GameObject _PicUser;
		public GameObject _Picture;
		public GameObject _ImgPicFrame;

		Color m_colorBG = new Color32(229, 229, 229, 255);
		string m_fbid;

		Text m_txtName;
		Image m_imgBG;
		Image m_imgPic;
		Image m_imgPicFrame;

		int m_picWorkId = 0;
		/// <summary>
		/// The picture's starting sprite is saved in Awake and shown as a placeholder while each
		/// new picture loads.
		/// </summary>
		Sprite m_sprBlankPic;


		void Awake () {

			m_imgBG = _ImageBG.GetComponent<Image>();
			m_imgPicFrame = _ImgPicFrame.GetComponent<Image>();
			m_txtName = _TxtName.GetComponent<Text>();
			m_imgPic = _Picture.GetComponent<Image>();
			m_sprBlankPic = m_imgPic.sprite;
		}

		void OnDestroy()
		{
			clear();
		}

		public void setColor(bool bOdd)
		{
			// Odd rows get the light grey from m_colorBG and even rows get white, and the picture
			// frame always matches the background.
			m_imgBG.color = (bOdd ? m_colorBG: Color.white);
			m_imgPicFrame.color = m_imgBG.color;
		}

		public void setInfo(string fbid, string strName, string picurl)
		{
			clear();

			m_fbid = fbid;

			if(m_txtName != null)
			{
				m_txtName.text = strName;
			}

			_ButtonSend.SetActive(true);

			_PicDefault.SetActive(false);
			_PicUser.SetActive(true);

			m_imgPic.sprite = m_sprBlankPic;
			m_picWorkId = UserPictureManager.gs_oInstance.GetFBPicture (fbid, onLoadPic); 		
		}

		/// <summary>
		/// A null sprite leaves the placeholder in place.
		/// </summary>
		void onLoadPic(Sprite spr)
		{
			if (spr != null)
			{
				m_imgPic.sprite = spr;
			}
		}

		public void onClickSend()
		{
			List<string> lstFBID = new List<string>();
			lstFBID.Add(m_fbid);

			SendGiftFSM fsm = JobMaker.createFSM<SendGiftFSM> (new object[]{lstFBID});
			fsm.startFSM();
			fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, (EventArg arg) =>
			{
				if(fsm.isResultSuccess())
				{
					if (_ButtonSend != null)
					{
						_ButtonSend.SetActive(false);
					}

					SendGiftList list = gameObject.GetComponentInParent<SendGiftList>();
					if (list != null)
					{
						list.refreshList();
					}
				}
			});
		}

		public void clear()
		{
			m_fbid = string.Empty;

			if(m_txtName != null)
			{
				m_txtName.text = string.Empty;
			}

			_ButtonSend.SetActive(false);

			_PicDefault.SetActive(true);
			_PicUser.SetActive(false);

			// Only a positive id counts as pending picture work, and the id is reset to 0 so the
			// cancel is not repeated.
			if(m_picWorkId > 0)
			{
				UserPictureManager.gs_oInstance.CancelWork(m_picWorkId);
			}

			m_picWorkId = 0;
		}
	}
}
