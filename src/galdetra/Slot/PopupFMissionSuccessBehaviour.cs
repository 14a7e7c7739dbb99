/*
 * Success popup that downloads a slot icon under _GOIconParent, plays the reward sound and records
 * whether the receive button closed it.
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
	public class PopupFMissionSuccessBehaviour : PopupBehaviour
	{
		public GameObject _GOIconParent;

		SlotIconDownloadFSM	m_iconDownFsm;
		bool m_bReceiveClicked;

		public override void OnCreate()
		{
			base.OnCreate();

			setSoundType (PopupSoundType.Reward);
		}

		public void setSlot(string slotid)
		{
			// Null or empty ids are ignored. Otherwise the earlier download is destroyed first, so
			// at most one icon FSM is alive per popup.
			if (!string.IsNullOrEmpty (slotid)) 
			{
				clearIconDownload ();

				m_iconDownFsm = new SlotIconDownloadFSM (slotid, false, _GOIconParent.transform);
				m_iconDownFsm.startFSM ();
			}
		}

		public void onClickReceive()
		{
			m_bReceiveClicked = true;

			closePopup ();
		}

		override protected void onPopupDestroy()
		{
			base.onPopupDestroy ();

			clearIconDownload ();
		}

		void clearIconDownload()
		{
			if (m_iconDownFsm != null) 
			{
				m_iconDownFsm.destroyFSM ();
				m_iconDownFsm = null;
			}
		}

		public bool isReceiveClicked()
		{
			return m_bReceiveClicked;
		}
	}
}
