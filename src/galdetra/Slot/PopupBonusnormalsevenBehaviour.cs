/*
 * Runs the seven-ball bonus popup. Nine slots are shuffled, and the first m_prize_num entries of
 * the shuffled order become sevens while the rest become bombs. The number of sevens comes from
 * the awarded multiplier via SetPrize. onCollectBonusNormal shows the server result, starts the
 * animation and backs up the result and shuffle order. When a reward-video replay returns a lower
 * multiplier, onPlayAgainAfterRewardVideo later restores that backup and redraws the first board.
 * Seven_ani schedules nested DOTween delayed calls that clearTweens kills, and the last of them
 * calls onNormalGameEnd.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using SlotFramework;
using Telsavex.Dar2.GDS;
using Telsavex.Dar2.SlotMachine;
using galdetra.LanleRex;
using System.Collections.Generic;


namespace galdetra.Slot
{
	public class PopupBonusnormalsevenBehaviour : PopupBonusBaseBehaviour
	{

		public GameObject m_mainaniGo;
		public GameObject m_boomboompointGo;
		public GameObject m_ballpointGo;
		public GameObject m_CoinGo;
		public GameObject m_playbtnGo;
		public GameObject m_selnumber;
		public GameObject m_bestresult;
		public GameObject m_bestpointGo;
		public GameObject[] m_seven_img;
		public GameObject[] m_seven_ani;
		public GameObject[] m_bomb_ani;
		public GameObject[] m_seven_hit;
		public GameObject[] m_bomb_hit;
		public GameObject _GrpResultEnd;
		public GameObject _GrpResultAgain;
		public GameObject _TxtPrevMultiplier;

		Animator m_mainani;
		Text m_boomboompointtext;
		Text m_ballpointtext;
		Text m_Cointext;
		Text m_bestpointtext;
		Text m_prevMultiplierText;

		/// <summary>
		/// A multiplier at or above this is the best result: no replay, sharing enabled and the
		/// best-result group shown.
		/// </summary>
		const float MAX_MULTIPLE = 100.0f;

		Button m_palybtn;

		long m_money;
		int m_prize_num;
		float m_multi;

		private bool isPlayGame;

		Tween m_startdelay, m_play1, m_play2, m_play3, m_play4, m_play5;

		/// <summary>
		/// Slot indices 0–8; after ShuffleList, its first m_prize_num entries are the slots that
		/// become sevens.
		/// </summary>
		List<int> m_Shufflelist = new List<int>();
		/// <summary>
		/// The first round's order, kept so a lower replay can redraw the original board.
		/// </summary>
		List<int> m_ShufflelistBackup = new List<int>();

		long m_bonusMoneyBackup;
		float m_resultMultiplierBackup;
		int m_prize_numBackup;

		RectTransform m_rtSelnum;
		/// <summary>
		/// Start position of the selection marker; Set_SelnumberPos offsets from here.
		/// </summary>
		Vector3 m_selnum_firstpos;

		public override void OnCreate()
		{
			base.OnCreate();
			m_boomboompointtext = m_boomboompointGo.GetComponent<Text>();
			m_ballpointtext = m_ballpointGo.GetComponent<Text>();
			m_Cointext = m_CoinGo.GetComponent<Text>();
			m_bestpointtext = m_bestpointGo.GetComponent<Text>();
			m_prevMultiplierText = _TxtPrevMultiplier.GetComponent<Text>();
			m_palybtn = m_playbtnGo.GetComponent<Button>();
			m_rtSelnum = m_selnumber.GetComponent<RectTransform>();
			m_selnum_firstpos = m_rtSelnum.localPosition;

			isPlayGame = false;

			resetGame();

			m_Shufflelist.Clear();
			// Nine entries, one per slot in the m_seven_* and m_bomb_* arrays.
			for (int i=0; i< 9;i++)
			{
				m_Shufflelist.Add(i);
			}
		}

		private void resetGame()
		{
			m_bestresult.SetActive(false);
			m_selnumber.SetActive(false);
			for (int i=0; i< 9; i++)
			{
				m_seven_img[i].SetActive(true);
				m_seven_ani[i].SetActive(false);
				m_bomb_ani[i].SetActive(false);
				m_seven_hit[i].SetActive(false);
				m_bomb_hit[i].SetActive(false);
				m_seven_ani[i].GetComponent<Animator>().SetBool("isstop", false);
				m_bomb_ani[i].GetComponent<Animator>().SetBool("isstop", false);
			}
		}


		public override void onInitGame()
		{
			base.onInitGame();

			// The play button unlocks after 2 seconds; onCollectBonusNormal locks it again and
			// clearTweens cancels this call.
			m_startdelay = DOVirtual.DelayedCall(2.0f, () =>
			{
				m_palybtn.interactable = true;
			});

			m_money = 0;
			m_prize_num = 0;
			m_multi = 0;
		}

		protected override void onCollectBonusNormal(Telsavex.Dar2.GDS.PromotionInfo bonusInfo, RewardVideoInfo rewardVideoInfo)
		{
			m_palybtn.interactable = false;

			m_bonusMoneyBackup = bonusInfo.bonusMoney;
			m_resultMultiplierBackup = bonusInfo.resultMultiplier;
			// Replay is offered only below x100 and while seven-bonus replay ads remain.
			bool repAble = bonusInfo.resultMultiplier < MAX_MULTIPLE && rewardVideoInfo.replaySevenbonusAdRemain > 0;

			setGameValue(bonusInfo.bonusMoney, bonusInfo.resultMultiplier, repAble);

			PlayGame("SEVEN_n_ani_shuffle_result");

			m_prevMultiplierText.text = "x" + bonusInfo.resultMultiplier.ToString();

			// Copied after PlayGame has shuffled, so the backup holds the order this round
			// actually showed.
			m_ShufflelistBackup.Clear();
			for (int i = 0; i < m_Shufflelist.Count; ++i)
			{
				m_ShufflelistBackup.Add(m_Shufflelist[i]);
			}
		}

		public override void onPlayAgainAfterRewardVideo(long finalBonusCoin, long replayAddCoin, float multiplier)
		{
			// An equal or higher replay result just plays the up animation. A lower one plays the
			// down animation and, 12.5 seconds later, falls back to the first result.
			if (multiplier >= m_resultMultiplierBackup)
			{
				setGameValue(finalBonusCoin, multiplier, false);
				PlayGame("SEVEN_n_ani_shuffle_result_2_up");
			}
			else
			{
				setGameValue(finalBonusCoin, multiplier, false);
				PlayGame("SEVEN_n_ani_shuffle_result_2_down");

				DOVirtual.DelayedCall(12.5f, () =>
				{
					setGameValue(m_bonusMoneyBackup, m_resultMultiplierBackup, false);

					// Number of sevens in the first result, e.g. x8 gives index 3, so 4 slots
					// become hits.
					int count = SetPrize(m_resultMultiplierBackup) + 1;

					for (int i = 0; i < m_ShufflelistBackup.Count; ++i)
					{
						bool hit = i < count;
						int randomNum = m_ShufflelistBackup[i];

						// Deactivating first makes an already active hit object enable again,
						// which restarts its components.
						m_seven_hit[randomNum].SetActive(false);
						m_seven_hit[randomNum].SetActive(hit);
						m_bomb_hit[randomNum].SetActive(!hit);

						m_seven_ani[randomNum].SetActive(false);
						m_bomb_ani[randomNum].SetActive(false);
						m_seven_img[randomNum].SetActive(false);
					}

					Set_SelnumberPos(count);
				});
			}
		}

		void setGameValue(long allmoney, float multi, bool bReplayable)
		{
			m_money = allmoney;
			m_multi = multi;

			// Multipliers below 1, such as the 0 from onInitGame, only store the values and leave
			// texts, groups and m_prize_num unchanged.
			if (multi < 1)
			{
				return;
			}

			m_Cointext.text = CurrencyFormatter.formatNumber(allmoney);
			m_ballpointtext.text = multi.ToString();
			m_bestpointtext.text = multi.ToString();
			// Base amount before the multiplier, e.g. 800,000 at x8 shows 100,000.
			long boommoney = (long)((float)allmoney / multi);
			m_boomboompointtext.text = CurrencyFormatter.formatNumber(boommoney);

			_GrpResultEnd.SetActive(!bReplayable);
			_GrpResultAgain.SetActive(bReplayable);
			enableShare(multi >= MAX_MULTIPLE);

			m_bestresult.SetActive(multi >= MAX_MULTIPLE);

			// The seven count is one more than the index: x5 gives 1 and x100 gives 9.
			m_prize_num = SetPrize(multi) + 1;
		}

		public void onButtonShuffle()
		{
			collectBonusNormal();
		}

		/// <summary>
		/// Maps 5–10, 20, 30 and 100 to indices 0–8 by exact float comparison. Any other value
		/// returns 0, the same as x5.
		/// </summary>
		int SetPrize(float num)
		{
			if (num == 5.0f)
				return 0;
			if (num == 6.0f)
				return 1;
			if (num == 7.0f)
				return 2;
			if (num == 8.0f)
				return 3;
			if (num == 9.0f)
				return 4;
			if (num == 10.0f)
				return 5;
			if (num == 20.0f)
				return 6;
			if (num == 30.0f)
				return 7;
			if (num == 100.0f)
				return 8;
			return 0;
		}
		public override long getFinalAddCoin()
		{
			return m_money;
		}

		private void PlayGame(string aniName)
		{
			if (m_mainani == null)
			{
				m_mainani = m_mainaniGo.GetComponent<Animator>();
			}
			// Reset first so a replay starts from the plain seven images.
			resetGame();

			isPlayGame = true;

			m_mainani.Play(aniName);
			Seven_ani();

			SoundManager.PlayFX("fx_mrbb_fly");
		}

		void Seven_ani()
		{
			clearTweens();
			ShuffleList(m_Shufflelist);
			SoundManager.PlayFX("fx_bb_seven_spin");

			int cnt = 0;
			for (int i = 0; i < 9; i++)
			{
				int index = i;
				bool isseven = false;

				// Slot i is revealed at 0.1·i seconds and animates a further 0.9·i seconds later.
				// For example, slot 4 reveals at 0.4 s and plays at 4.0 s.
				m_play1 = DOVirtual.DelayedCall(0.1f * index, () =>
				{
					m_seven_img[index].SetActive(false);
					m_seven_ani[index].SetActive(false);
					m_bomb_ani[index].SetActive(true);

					for (int k = 0; k < m_prize_num; k++)
					{
						if (index == m_Shufflelist[k])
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

							// cnt is shared by all closures, so hitindex numbers the sevens in the
							// order they play. The first three share one hit sound, and each later
							// one gets its own.
							cnt++;
							int hitindex = cnt;

							m_play3 = DOVirtual.DelayedCall(0.95f, () =>
							{
								if (hitindex <= 3)
								{
									SoundManager.PlayFX("fx_bb_seven_hit_1");
								}
								else if (hitindex == 4)
								{
									SoundManager.PlayFX("fx_bb_seven_hit_2");
								}
								else if (hitindex == 5)
								{
									SoundManager.PlayFX("fx_bb_seven_hit_3");
								}
								else if (hitindex == 6)
								{
									SoundManager.PlayFX("fx_bb_seven_hit_4");
								}
								else if (hitindex == 7)
								{
									SoundManager.PlayFX("fx_bb_seven_hit_5");
								}
								else if (hitindex == 8)
								{
									SoundManager.PlayFX("fx_bb_seven_hit_6");
								}
								else if (hitindex == 9)
								{
									SoundManager.PlayFX("fx_bb_seven_hit_7");
								}

								Set_SelnumberPos(hitindex);
							});
						}
						else
						{
							m_bomb_ani[index].GetComponent<Animator>().Play("boom_r_ani");

							m_play4 = DOVirtual.DelayedCall(0.95f, () =>
							{
								SoundManager.PlayFX("fx_bb_seven_stop");
							});
						}
					});
				});

			}

			// Fires at 10 s, after slot 8's last step at 0.8 + 7.2 + 0.95 = 8.95 s. Each slot's
			// hit overlay follows whether its seven animation is active, and then the round ends.
			m_play5 = DOVirtual.DelayedCall(10, () =>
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

				// Nine sevens happens only at x100.
				if (m_prize_num == 9)
				{
					SoundManager.PlayFX("fx_bb_seven_max");
					SoundManager.PlayFX("bestfx");
				}
				else
				{
					SoundManager.PlayFX("fx_bb_seven_normal");
				}

				onNormalGameEnd();
			});
		}
		void Set_SelnumberPos(int index)
		{
			// Moves the marker down 18 units per seven short of nine: 9 leaves it at the start,
			// and 4 puts it 90 below.
			m_rtSelnum.localPosition = new Vector3(m_selnum_firstpos.x, m_selnum_firstpos.y - 18 * (9 - index), m_selnum_firstpos.z);

			m_selnumber.SetActive(true);
		}

		public override void onCloseButton()
		{
			// Closing before any play cancels the bonus; after play, closing only kills pending
			// tweens before the base close.
			if (!isPlayGame)
				cancelBonusGame();

			clearTweens();

			base.onCloseButton();

		}

		private void clearTweens()
		{
			if (m_startdelay != null)
			{
				m_startdelay.Kill();
				m_startdelay = null;
			}
			if (m_play1 != null)
			{
				m_play1.Kill();
				m_play1 = null;
			}
			if (m_play2 != null)
			{
				m_play2.Kill();
				m_play2 = null;
			}
			if (m_play3 != null)
			{
				m_play3.Kill();
				m_play3 = null;
			}
			if (m_play4 != null)
			{
				m_play4.Kill();
				m_play4 = null;
			}
			if (m_play5 != null)
			{
				m_play5.Kill();
				m_play5 = null;
			}
		}

		public void onWatchRewardVideo()
		{
			// Starts the seven replay ad flow on this popup's scene data box.
			RewardVideoBonusFSM fsm = JobMaker.createFSM<RewardVideoBonusFSM>(AdType.AD_REPLAY_SEVEN);
			fsm.setDataBox(m_sceneDataBox);
			fsm.startFSM();
		}
	}
}
