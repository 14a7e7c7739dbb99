/*
 * Controls one pickable coin of the jackpot game. Init_Coin resets it and must run first because
 * it fetches the Animator. SetPump hides the button image and starts the animated coin, and
 * SetClick reveals the image for a drawn type, plays the result clip and marks the coin picked for
 * IsSetCoin.
 */
using UnityEngine;

using Telsavex.Dar2.SlotMachine;
using SlotFramework;
using DG.Tweening;

namespace galdetra.Slot
{
	public class JPCoin_FortunePotDeluxe : MonoBehaviour {
		public GameObject Coinobj;
		public GameObject Coinaniobj;

		public GameObject[] Coinimg;

		Animator m_animCoin;

		bool issetcoin = false;

		public void Init_Coin()
		{
			issetcoin = false;
			Coinobj.SetActive(false);
			gameObject.GetComponent<UnityEngine.UI.Image>().color = new Color32(255, 255, 255, 255);

			// The Animator is fetched once here, so SetAni before any Init_Coin has no animator.
			if (m_animCoin == null)
			{
				m_animCoin = Coinaniobj.GetComponent<Animator>();
			}

			for (int i = 0; i < Coinimg.Length; i++)
				Coinimg[i].SetActive(false);
		}

		public void SetAni(int index)
		{
			// Index 0 chains the pumping clip into the plain clip via the completion callback;
			// indexes 1 to 3 play single clips and any other value does nothing.
			if (index == 0)
			{
				VfxHelper.Play(m_animCoin, false, 1, () =>
				{
					VfxHelper.Play(m_animCoin, false, -1, null, "Jckpot_Top_coin_ani_non");
				}, "Jckpot_Top_coin_ani_non_pumping");
			}
			else if (index == 1)
			{
				VfxHelper.Play(m_animCoin, false, 1, null, "Jckpot_Top_coin_ani_result");
			}
			else if (index == 2)
			{
				VfxHelper.Play(m_animCoin, false, 1, null, "Jckpot_Top_coin_ani_group_ap");
			}
			else if (index == 3)
			{
				VfxHelper.Play(m_animCoin, false, -1, null, "Jckpot_Top_coin_group_hit");
			}
		}

		public void SetPump()
		{
			gameObject.GetComponent<UnityEngine.UI.Image>().color = new Color32(255, 255, 255, 0);
			Coinobj.SetActive(true);
			SetAni(0);
		}

		public void SetClick(int index)
		{
			issetcoin = true;
			// index is a drawn jackpot type 0 to 3, so Coinimg needs an entry for each.
			Coinimg[index].SetActive(true);
			SetAni(1);
		}

		public bool IsSetCoin()
		{
			return issetcoin;
		}
	}
}
