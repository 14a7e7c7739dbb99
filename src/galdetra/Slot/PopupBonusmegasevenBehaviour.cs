/*
 * Runs the mega seven bonus popup, in which nine cells each turn into a seven or a bomb.
 * onCollectBonusMega receives the purchase result, fills in the coin, VIP and lounge texts, and
 * turns the multiplier into a count of sevens. PlayGame and Seven_ani then schedule DOTween
 * delayed calls that reveal the cells one by one, play a hit sound per seven and move the number
 * marker. A final call marks hit and bomb states. The tween fields are killed in onCloseButton so
 * pending callbacks do not run after the popup closes.
 */
using System;
using System.Collections.Generic;
using Telsavex.Dar2.GDS;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace galdetra.Slot
{
	public class PopupBonusmegasevenBehaviour : PopupBonusBaseBehaviour
	{
		/// <summary>
		/// Multiplier that counts as the best result. It enables sharing and shows m_bestresult,
		/// and SetPrize maps it to index 8, which means nine sevens.
		/// </summary>
		const float MAX_MULTIPLE = 1000.0f;
		public GameObject m_mainaniGo;
		public GameObject m_boomboompointGo;
		public GameObject m_ballpointGo;
		public GameObject m_CoinGo;
		public GameObject m_PopUpGo;
		public GameObject m_firstvpGo;
		public GameObject m_firstlpGo;
		public GameObject m_resultvpGo;
		public GameObject m_resultlpGo;
		public GameObject m_playbtnGo;
		public GameObject m_bombobjGo;
		public GameObject m_megeballarrowpriceGo;
		public GameObject m_megeballpriceGo;
		public GameObject[] m_seven_img;
		public GameObject[] m_seven_ani;
		public GameObject[] m_bomb_ani;
		public GameObject m_selnumber;
		public GameObject[] m_seven_hit;
		public GameObject[] m_bomb_hit;
		public GameObject m_bestresult;
		public GameObject m_bestpointGo;
		Animator m_mainani;
		private Text m_boomboompointtext;
		private Text m_ballpointtext;
		private Text m_Cointext;
		private Text m_firstvptext;
		private Text m_firstlptext;
		private Text m_resultvptext;
		private Text m_resultlptext;
		private Text m_pricetext;
		private Text m_arrowpricetext;
		private Text m_bestpointtext;
		private Button m_palybtn;

		/// <summary>
		/// Holds the cell indices 0 to 8. After ShuffleList, its first m_prize_num entries pick
		/// which cells reveal a seven.
		/// </summary>
		List<int> m_Shufflelist = new List<int>();

		private long m_money = 0;
		private int m_prize_num = 0;
		private float m_multi = 0.0f;

		/// <summary>
		/// Set in Seven_ani and moved by Set_SelnumberPos to point at the reached row.
		/// </summary>
		RectTransform numpos;

		Tween m_startdelay = null;
		Tween m_play1 = null;
		Tween m_play2 = null;
		Tween m_play3 = null;
		Tween m_play4 = null;
		Tween m_play5 = null;

		public override void OnCreate()
		{
			base.OnCreate();

			m_boomboompointtext = m_boomboompointGo.GetComponent<Text>();
			m_ballpointtext = m_ballpointGo.GetComponent<Text>();
			m_Cointext = m_CoinGo.GetComponent<Text>();
			m_firstvptext = m_firstvpGo.GetComponent<Text>();
			m_firstlptext = m_firstlpGo.GetComponent<Text>();
			m_resultvptext = m_resultvpGo.GetComponent<Text>();
			m_resultlptext = m_resultlpGo.GetComponent<Text>();
			m_pricetext = m_megeballpriceGo.GetComponent<Text>();
			m_arrowpricetext = m_megeballarrowpriceGo.GetComponent<Text>();
			m_bestpointtext = m_bestpointGo.GetComponent<Text>();
			m_palybtn = m_playbtnGo.GetComponent<Button>();

			m_PopUpGo.SetActive(false);
			m_bombobjGo.SetActive(true);

			m_selnumber.SetActive(false);
			m_bestresult.SetActive(false);

			// The arrays are read at indices 0 to 8, so each of them must hold at least nine
			// entries.
			for (int i = 0; i < 9; i++)
			{
				m_seven_img[i].SetActive(true);
				m_seven_ani[i].SetActive(false);
				m_bomb_ani[i].SetActive(false);
				m_seven_hit[i].SetActive(false);
				m_bomb_hit[i].SetActive(false);
				m_seven_ani[i].GetComponent<Animator>().SetBool("isstop", false);
				m_bomb_ani[i].GetComponent<Animator>().SetBool("isstop", false);
				m_Shufflelist.Add(i);
			}
		}

		public override void onInitGame()
		{
			base.onInitGame();

			// The play button becomes usable only two seconds after init. onEscapeKey treats an
			// interactable button as "game not started yet".
			m_startdelay = DOVirtual.DelayedCall(2.0f, () =>
			{
				m_palybtn.interactable = true;
			});

			m_money = 0;
			m_prize_num = 0;
			m_multi = 0.0f;

			m_pricetext.text = getMegaGamePrice();
			m_firstvptext.text = getAddVpPoint();
			m_firstlptext.text = getAddLpHour();
			m_firstlpGo.SetActive(!(string.IsNullOrEmpty(m_firstlptext.text)));

			m_arrowpricetext.text = getMegaGamePrice();
		}

		protected override void onCollectBonusMega(PurchseData purchasData)
		{
			if (purchasData.bPurchaseSuccess)
			{
				m_palybtn.interactable = false;
				m_resultvptext.text = purchasData.addVIPPoint.ToString();
				m_resultlptext.text = JSDefine.getDaysFromHour(purchasData.addLoungeHour);
				m_resultlpGo.SetActive(purchasData.addLoungeHour > 0);

				long all_money = purchasData.addCoins;
				m_money = all_money;

				float multi = purchasData.megaGameResult;
				m_multi = multi;
				// Coins and the multiplier are already stored, so getFinalAddCoin still reports
				// them, but no animation plays and the play button stays disabled.
				if (multi < 1.0f)
					return;

				m_Cointext.text = SlotFramework.CurrencyFormatter.formatNumber(all_money);
				m_ballpointtext.text = multi.ToString();
				m_bestpointtext.text = multi.ToString();
				// This is long divided by float, truncated back to long. For example, 50000 coins
				// at 50x gives a base of 1000.
				long boompoint = (long)(all_money / multi);
				m_boomboompointtext.text = SlotFramework.CurrencyFormatter.formatNumber(boompoint);
				enableShare(multi >= MAX_MULTIPLE);

				m_bestresult.SetActive(multi >= MAX_MULTIPLE);

				// The +1 turns the prize index into a number of sevens. 50x gives index 0 and one
				// seven, and 1000x gives index 8 and nine sevens.
				m_prize_num = SetPrize(multi) + 1;
				PlayGame();
			}
			else
			{
				m_palybtn.interactable = true;
			}
		}

		private int SetPrize(float num)
		{
			// Any multiplier not listed keeps index 0 and is shown as a single seven. The
			// comparisons are exact float equality.
			int index = 0;

			if (num == 50)
				index = 0;
			else if (num == 60)
				index = 1;
			else if (num == 70)
				index = 2;
			else if (num == 80)
				index = 3;
			else if (num == 90)
				index = 4;
			else if (num == 100)
				index = 5;
			else if (num == 200)
				index = 6;
			else if (num == 300)
				index = 7;
			else if (num == MAX_MULTIPLE)
				index = 8;

			return index;
		}

		public override long getFinalAddCoin()
		{
			return m_money;
		}

		private void PlayGame()
		{
			if (m_mainani == null)
				m_mainani = m_mainaniGo.GetComponent<Animator>();

			m_mainani.Play("SEVEN_m_ani_shuffle_result");
			Seven_ani();
			SlotFramework.SoundManager.PlayFX("fx_mrbb_fly");
		}

		private void Seven_ani()
		{
			// The list is shuffled before the cells are scheduled, so the loop's lookups see the
			// new order.
			ShuffleList(m_Shufflelist);

			numpos = m_selnumber.GetComponent<RectTransform>();
			// Captured once per run. Each hit offsets the marker from this position rather than
			// from its current one.
			Vector3 firstpos = numpos.localPosition;

			SlotFramework.SoundManager.PlayFX("fx_mega_seven_spin");

			int cnt = 0;

			for (int i = 0; i < 9; i++)
			{
				// The index is copied so that each closure keeps its own cell number instead of
				// sharing the loop variable.
				int index = i;
				bool isseven = false;
				// Cell i flips at 0.1*i seconds. Its nested call waits a further 0.9*i, so cell i
				// animates at i seconds: cell 8 at 8 s, with its sound at 8.95 s.
				m_play1 = DOVirtual.DelayedCall(0.1f * index, () =>
				{
					m_seven_img[index].SetActive(false);
					m_seven_ani[index].SetActive(false);
					m_bomb_ani[index].SetActive(true);

					// The cell is a seven if its index is among the first m_prize_num shuffled
					// entries. Otherwise it stays a bomb.
					for (int j = 0; j < m_prize_num; j++)
					{

						if (index == m_Shufflelist[j])
						{
							m_seven_ani[index].SetActive(true);
							m_bomb_ani[index].SetActive(false);
							isseven = true;
						}
					}

					m_play2 = DOVirtual.DelayedCall(0.9f * index, () =>
					{
						if (isseven)
						{
							m_seven_ani[index].GetComponent<Animator>().Play("boom_r_ani2");
							// cnt is shared by all closures and grows in cell order. hitindex is
							// therefore this seven's ordinal, which picks a rising hit sound from
							// 1 to 9.
							cnt++;
							int hitindex = cnt;
							m_play3 = DOVirtual.DelayedCall(0.95f, () =>
							{
								if (hitindex <= 3)
								{
									SlotFramework.SoundManager.PlayFX("fx_mega_seven_hit_1");
								}
								else if (hitindex == 4)
								{
									SlotFramework.SoundManager.PlayFX("fx_mega_seven_hit_2");
								}
								else if (hitindex == 5)
								{
									SlotFramework.SoundManager.PlayFX("fx_mega_seven_hit_3");
								}
								else if (hitindex == 6)
								{
									SlotFramework.SoundManager.PlayFX("fx_mega_seven_hit_4");
								}
								else if (hitindex == 7)
								{
									SlotFramework.SoundManager.PlayFX("fx_mega_seven_hit_5");
								}
								else if (hitindex == 8)
								{
									SlotFramework.SoundManager.PlayFX("fx_mega_seven_hit_6");
								}
								else if (hitindex == 9)
								{
									SlotFramework.SoundManager.PlayFX("fx_mega_seven_hit_7");
								}
								// The marker moves to the row for the number of sevens reached so
								// far.
								Set_SelnumberPos(firstpos, hitindex);
							});

						}
						else
						{
							m_bomb_ani[index].GetComponent<Animator>().Play("boom_r_ani");
							m_play4 = DOVirtual.DelayedCall(0.95f, () =>
							{
								SlotFramework.SoundManager.PlayFX("fx_mega_seven_stop");
							});
						}
					});
				});
			}

			// Runs at 10 seconds, after the last scheduled hit at 8.95 s. The final states are
			// read from which seven animations are active.
			m_play5 = DOVirtual.DelayedCall(10.0f, () =>
			{

				for (int i = 0; i < 9; i++)
				{
					if (m_seven_ani[i].activeInHierarchy)
					{
						m_seven_hit[i].SetActive(true);
						m_bomb_hit[i].SetActive(false);
					}
					else
					{
						m_seven_hit[i].SetActive(false);
						m_bomb_hit[i].SetActive(true);
					}
				}

				// Nine sevens happen only for the MAX_MULTIPLE result.
				if (m_prize_num.Equals(9))
				{
					SlotFramework.SoundManager.PlayFX("fx_mega_seven_max");
					SlotFramework.SoundManager.PlayFX("bestfx");
				}
				else
				{
					SlotFramework.SoundManager.PlayFX("fx_mega_seven_normal");
				}
			});
		}

		private void Set_SelnumberPos(Vector3 firstpos, int index)
		{
			// Each missing seven lowers the marker by 18 units. Reaching hit 9 leaves it at
			// firstpos, and hit 1 puts it 144 units lower.
			Vector3 movepos = new Vector3(firstpos.x, firstpos.y - 18 * (9 - index), firstpos.z);
			numpos.localPosition = movepos;
			m_selnumber.SetActive(true);
		}

		public void onButtonShuffle()
		{
			collectBonusMega();
		}

		/// <summary>
		/// Hides the confirmation popup and restores the bomb board before requesting the game.
		/// </summary>
		public void onButtonPopUpShuffle()
		{
			m_PopUpGo.SetActive(false);
			m_bombobjGo.SetActive(true);
			collectBonusMega();
		}

		/// <summary>
		/// Opens the confirmation popup over the board instead of closing right away.
		/// </summary>
		public void onButtonClose()
		{
			m_PopUpGo.SetActive(true);
			m_bombobjGo.SetActive(false);
			SlotFramework.SoundManager.PlayFX("fx_popup_alert");
		}
		/// <summary>
		/// Kills each stored delayed call without completing it, so no callback touches the UI
		/// after closing.
		/// </summary>
		public override void onCloseButton()
		{
			if (null != m_startdelay)
			{
				m_startdelay.Kill(false);
				m_startdelay = null;
			}
			if (null != m_play1)
			{
				m_play1.Kill(false);
				m_play1 = null;
			}
			if (null != m_play2)
			{
				m_play2.Kill(false);
				m_play2 = null;
			}
			if (null != m_play3)
			{
				m_play3.Kill(false);
				m_play3 = null;
			}
			if (null != m_play4)
			{
				m_play4.Kill(false);
				m_play4 = null;
			}
			if (null != m_play5)
			{
				m_play5.Kill(false);
				m_play5 = null;
			}
			base.onCloseButton();
		}

		public override void onEscapeKey()
		{
			// The button is interactable only before a game starts. In that case Escape opens the
			// confirmation popup, or closes the bonus if the popup is already showing.
			if (m_palybtn.interactable)
			{
				if (m_PopUpGo.activeSelf)
				{
					onCloseButton();
				}
				else
				{
					onButtonClose();
				}
			}
			else
			{
				base.onEscapeKey();
			}
		}
	}
}
