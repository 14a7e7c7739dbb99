/*
 * Popup for the mission's item prize. setReward shows the art that matches the item id, plus the
 * duration in hours, and destroying the popup starts a RefreshAssetFSM.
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
	public class PopupFMissionRewardBehaviour : PopupBehaviour
	{
		public GameObject _GoSpeedBoom;
		public GameObject _GoLevelBoom;
		public GameObject _GoTossBoom;
		public GameObject _TxtHour;

		public override void OnCreate()
		{
			base.OnCreate();

			setBankrollFloat(true);

			setSoundType (PopupSoundType.Reward);
		}

		public void setReward(string itemid, int itemHour)
		{
			// All three are hidden first, so an id matching none of the constants leaves no item
			// art shown.
			_GoSpeedBoom.SetActive (false);
			_GoLevelBoom.SetActive (false);
			_GoTossBoom.SetActive (false);

			if (itemid == ItemInfo.SPEEDBOOM)
			{
				_GoSpeedBoom.SetActive (true);
			}
			else if (itemid == ItemInfo.TOSSBOOM)
			{
				_GoTossBoom.SetActive (true);
			}
			else if (itemid == ItemInfo.LEVELBOOM)
			{
				_GoLevelBoom.SetActive (true);
			}

			Text txtHour = _TxtHour.GetComponent<Text> ();
			if (txtHour != null) 
			{
				// Only values above 1 use the plural, so 1 and also 0 read "HOUR".
				if (itemHour > 1) 
				{
					txtHour.text = itemHour.ToString () + " HOURS";
				} else 
				{
					txtHour.text = itemHour.ToString () + " HOUR";
				}
			}
		}

		override protected void onPopupDestroy()
		{
			galdetra.LanleRex.JobMaker.createFSM<RefreshAssetFSM> (true).startFSM ();
		}
	}
}
