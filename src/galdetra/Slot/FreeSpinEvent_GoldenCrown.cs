/*
 * Runs the free spin wheel sequence. PlaySpinWheelEvent fades a dim backdrop in and plays the
 * wheel intro, then the child FreeSpinWheel_GoldenCrown spins to the slot given by Mulinumber.
 * onCompleteFreeSpinWheel plays the matching end animation and fades the backdrop out,
 * Start_Multi_in drops the chosen multiplier object into place, and Start_FreeSpinReel swaps the
 * normal display for the free one. When the reel animation completes it calls onPopupClose, which
 * restores the reel objects and invokes the callback passed to PlaySpinWheelEvent. Mulinumber must
 * be set, and Start must have run to cache backimg, before PlaySpinWheelEvent is called.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
	public class FreeSpinEvent_GoldenCrown : MonoBehaviour
	{
		public GameObject freespinwheellight;
		public GameObject freespinwheelSet_in;
		public GameObject freespinwheelSet_ing;
		public GameObject freespinwheelSet_end;
		public GameObject[] freespin_multi_in;
		public GameObject deco_wheel;
		public GameObject freespin_reel;
		public GameObject freespin_reelani;
		public GameObject normal_display;
		public GameObject free_display;
		public GameObject displayline;

		public GameObject wheelback;
		private int prize_num;
		private float targety;
		private Image backimg;

		private FreeSpinWheel_GoldenCrown m_spinwheelPick;
		private System.Action m_onGameComplete;

		public int Mulinumber {
			get { return prize_num; }
			set { prize_num = value; }
		}

		/// <summary>
		/// Searches freespinwheelSet_ing's children, inactive ones included, and caches the result;
		/// the search repeats only while nothing has been found.
		/// </summary>
		private FreeSpinWheel_GoldenCrown spinwheelPick
        {
			get
            {
				if(null == m_spinwheelPick) {
					m_spinwheelPick = freespinwheelSet_ing.GetComponentInChildren<FreeSpinWheel_GoldenCrown>(true);
				}
				return m_spinwheelPick;
            }
        }

		// 초기화 함수
		void Start()
        {
			backimg = wheelback.GetComponent<Image>();
			// The backdrop starts fully transparent, and later tweens change only its alpha,
			// between 0 and 80.
			backimg.color = new Color32(100, 100, 100, 0);
		}

        public void Start_Multi_in(int index)
        {
			GameObject sel_mutiin = null;
			// Wheel prize indexes map to multiplier objects out of array order (0 to element 5, 1
			// to 1, 2 to 3, 3 to 4, 4 to 0, 5 to 2), so freespin_multi_in needs at least six
			// entries. An index of -1 instead shows the decoration and hides every multiplier
			// object, and any other value does nothing.
			switch (index)
			{
                case -1:
                   deco_wheel.SetActive(true);

					for (int i = 0; i < freespin_multi_in.Length; i++)
					{
                        freespin_multi_in[i].SetActive(false);
					}
					break;
				case 0:
					freespin_multi_in[5].SetActive(true);
					sel_mutiin = freespin_multi_in[5];
					break;
				case 1:
					freespin_multi_in[1].SetActive(true);
					sel_mutiin = freespin_multi_in[1];
					break;
				case 2:
					freespin_multi_in[3].SetActive(true);
					sel_mutiin = freespin_multi_in[3];
					break;
				case 3:
					freespin_multi_in[4].SetActive(true);
					sel_mutiin = freespin_multi_in[4];
					break;
				case 4:
					freespin_multi_in[0].SetActive(true);
					sel_mutiin = freespin_multi_in[0];
					break;
				case 5:
					freespin_multi_in[2].SetActive(true);
					sel_mutiin = freespin_multi_in[2];
					break;
				default:
					break;
			}
			if (sel_mutiin != null)
            {
                // Each drop starts at local y 350 and eases to targety over one second; for
                // example, sety 120 moves the object from 350 to 120.
                sel_mutiin.transform.localPosition = new Vector3(sel_mutiin.transform.localPosition.x, 350, sel_mutiin.transform.localPosition.z);
                DOVirtual.Float(sel_mutiin.transform.localPosition.y, targety, 1.0f, (float v) =>
                {
                    sel_mutiin.transform.localPosition = new Vector3(sel_mutiin.transform.localPosition.x, v, sel_mutiin.transform.localPosition.z);
                }).SetEase(Ease.InOutQuint);
            }
        }

		public void Set_FreeSpinReel(bool onoff)
		{
			freespin_reel.SetActive(onoff);
		}

		private void Start_FreeSpinReel()
		{
            DOVirtual.DelayedCall(1.0f, () =>
			{
				normal_display.SetActive(false);
				displayline.SetActive(false);
				free_display.SetActive(true);
			}, true);
			
			SlotFramework.SoundManager.PlayFX("reelchg",false,false);
			SlotFramework.VfxHelper.Play(freespin_reelani, false, 1, () =>
			{
				onPopupClose();
			}, null);
		}

		public void PlaySpinWheelEvent(float sety,System.Action onComplete)
		{
			targety = sety;
			freespinwheellight.SetActive(true);

			// Alpha rises from 0 to 80 of 255 over one second, and the byte cast truncates, so
			// 79.9 becomes 79.
			Tweener t = DOVirtual.Float(0.0f, 80.0f, 1.0f, (float v) =>
			{
				backimg.color = new Color32(100, 100, 100, (byte)v);
			});

			SlotFramework.D.Log("PlaySpinWheel Event ");
			SlotFramework.SoundManager.PlayFX("wheelappear",false,false);

			SlotFramework.VfxHelper.Play(freespinwheelSet_in, false, 1, () =>
			{
				SlotFramework.D.Log("VfxHelper.Play 1");
				freespinwheelSet_in.SetActive(false);
				freespinwheelSet_ing.SetActive(true);
				SlotFramework.D.Log("VfxHelper.Play 2");
				// prize_num selects the wheel's stop slot, and the wheel calls
				// onCompleteFreeSpinWheel when its four-second tween finishes.
				spinwheelPick.Spin_Play(prize_num, 4.0f, onCompleteFreeSpinWheel);
				SlotFramework.SoundManager.PlayFX("wheelspin",false,false);
				SlotFramework.D.Log("VfxHelper.Play 3");
			}, null);
			m_onGameComplete = onComplete;
		}



		public void onCompleteFreeSpinWheel()
		{
			SlotFramework.SoundManager.PlayFX("wheelstop",false,false);
			freespinwheelSet_ing.SetActive(false);
			
			string aniname = string.Empty;
			// The end animation name uses the same prize_num values as the wheel stop; a value
			// outside 0 to 5 leaves the name empty.
			switch(prize_num)
            {
				case 0:
					aniname = "3_Wheel_end_6ani";
					break;
				case 1:
					aniname = "3_Wheel_end_2ani";//Glory Diamonds
					break;
				case 2:
					aniname = "3_Wheel_end_4ani";//Crown & 7
					break;
				case 3:
					aniname = "3_Wheel_end_5ani";//7
					break;
				case 4:
					aniname = "3_Wheel_end_1ani";//32
					break;
				case 5:
					aniname = "3_Wheel_end_3ani";//Standing on the Top
					break;

			}
			Tweener t = DOVirtual.Float(80.0f, 0.0f, 1.0f, (float v) =>
			{
				backimg.color = new Color32(100, 100, 100, (byte)v);
			});
			DOVirtual.DelayedCall(1.3f, () =>
			{
				SlotFramework.SoundManager.PlayFX("wheelup",false,false);

			}, true);
			SlotFramework.VfxHelper.Play(freespinwheelSet_end, false, 1, () =>
			{
				freespinwheelSet_end.SetActive(false);
				// The multiplier drop, the decoration hide 0.5 s later and the display swap all
				// start only after the end animation completes.
				Start_Multi_in(prize_num);
				SlotFramework.SoundManager.PlayFX("wheeldown",false,false);
				DOVirtual.DelayedCall(0.5f, () =>
				{
					deco_wheel.SetActive(false);
				}, true);
				Start_FreeSpinReel();

			}, aniname);
		}

		// 팝업종료 함수
		public void onPopupClose()
		{
			freespin_reel.SetActive(true);
			freespin_reelani.SetActive(false);
			freespinwheellight.SetActive(false);

			// Runs the callback stored by the most recent PlaySpinWheelEvent; the callback stays
			// stored after this call.
			if(null != m_onGameComplete) {
				m_onGameComplete();
			}
		}
	}

}
