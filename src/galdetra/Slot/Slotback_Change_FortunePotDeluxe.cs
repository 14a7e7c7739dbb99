/*
 * Drives the visuals around the slot: the jackpot top panel, pot animations, pot money images
 * chosen by thresholds, flying bats and the vertical offset of the slot layer. Start caches both
 * animators and resets everything to idle, so the animation setters work only after Start. Set_Up
 * and Set_Down tween the slot layer between rest height 0 and m_offset and report completion
 * through an optional callback.
 */
using UnityEngine;

using SlotFramework;
using Telsavex.Dar2.SlotMachine;
using DG.Tweening;
using System;

namespace galdetra.Slot {
	//슬롯 새마을
	public class Slotback_Change_FortunePotDeluxe : MonoBehaviour {

		public GameObject m_jackpottop;
		public GameObject m_pot;
		public GameObject m_slotlayer;
		public GameObject m_top;

		public GameObject[] m_flyingbats;
		public GameObject[] m_potmoney;

		Animator m_potani;
		Animator m_topani;

		float m_des = 0f;
		/// <summary>
		/// Local y reached by Set_Up; Start assigns the same value again.
		/// </summary>
		float m_offset = -395.0f;

		void Start()
		{
			m_offset = -395.0f;

			m_des = 0;

			m_potani = m_pot.GetComponent<Animator>();
			m_topani = m_top.GetComponent<Animator>();

			SetJackpotTop(false);
			SetPotmoney(0);
			SetPotani(0);

			InitBats();
		}

		public void SetJackpotTop(bool onoff)
		{
			m_jackpottop.SetActive(onoff);
		}

		public void SetTopani(int index)
		{
			// Index 0 plays the top clip and 1 its out clip; other values do nothing.
			if (index == 0)
			{
                VfxHelper.Play(m_topani, false, 1, null, "Jckpot_Top_ani");
			}
			else if (index == 1)
			{
				VfxHelper.Play(m_topani, false, 1, null, "Jckpot_Top_ani_out");
			}
		}

		public void InitBats()
		{
			for (int i = 0; i < m_flyingbats.Length; i++)
				m_flyingbats[i].SetActive(false);
		}

		public void SetBats(int index)
		{
			// index must be within m_flyingbats; shown bats stay on until InitBats.
			m_flyingbats[index].SetActive(true);
		}

		public void SetPotmoney(int num)
		{
			// Everything is hidden first so at most one image is active.
			for (int i = 0; i < m_potmoney.Length; i++)
				m_potmoney[i].SetActive(false);

			// Bands 0–14, 15–34, 35–54, 55–79 and 80 up pick entries 0 to 4, e.g. 40 shows entry
			// 2; negatives show none, and the array needs five entries.
			if (num >= 0 && num < 15)
				m_potmoney[0].SetActive(true);
			else if (num >= 15 && num < 35)
				m_potmoney[1].SetActive(true);
			else if (num >= 35 && num < 55)
				m_potmoney[2].SetActive(true);
			else if (num >= 55 && num < 80)
				m_potmoney[3].SetActive(true);
			else if (num >= 80)
				m_potmoney[4].SetActive(true);
		}

		public void SetPotani(int index)
		{
			// Clips 1, 2 and 4 return to pot_ani_non through the completion callback, clip 3 does
			// not, and unknown indexes do nothing.
			if (index == 0)
			{
                VfxHelper.Play(m_potani, false, -1, null, "pot_ani_non");
			}
			else if (index == 1)
			{
                VfxHelper.Play(m_potani, false, 1, () =>
                {
                    VfxHelper.Play(m_potani, false, -1, null, "pot_ani_non");
                }, "pot_ani_non_shake");
			}
			else if (index == 2)
			{
                VfxHelper.Play(m_potani, false, 1, () =>
                {
                    VfxHelper.Play(m_potani, false, -1, null, "pot_ani_non");
                }, "pot_ani_hit");
			}
			else if (index == 3)
			{
                VfxHelper.Play(m_potani, false, 1, null, "pot_ani_non_JP_boom");
			}
			else if (index == 4)
			{
                VfxHelper.Play(m_potani, false, 1, () =>
                {
                    VfxHelper.Play(m_potani, false, -1, null, "pot_ani_non");
                }, "pot_ani_non_open");
			}
		}

		public void Set_Up(Action end)
		{
			// Always starts from 0 whatever the current y, over 0.4 s, keeping x and z.
			DOVirtual.Float(0.0f, m_offset, 0.4f, (v) => 
			{
				m_slotlayer.transform.localPosition = new Vector3(m_slotlayer.transform.localPosition.x, v, m_slotlayer.transform.localPosition.z);
			}).OnComplete(()=> { if (end != null) { end(); } });
		}

		public void Set_Down(Action end)
		{
			// Mirror of Set_Up, always starting from m_offset.
			DOVirtual.Float(m_offset, 0.0f, 0.4f, (v) => 
			{
				m_slotlayer.transform.localPosition = new Vector3(m_slotlayer.transform.localPosition.x, v, m_slotlayer.transform.localPosition.z);
			}).OnComplete(()=> { if (end != null) { end(); } });
		}
	}
}
