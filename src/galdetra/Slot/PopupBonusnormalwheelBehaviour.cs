/*
 * Runs the wheel bonus popup. SetPrize maps the awarded multiplier to a segment index, and
 * BonusWheelSpinController spins to that segment, then calls onNormalGameEnd. onCollectBonusNormal
 * shows the server result and backs it up. A reward-video replay returns through
 * onPlayAgainAfterRewardVideo; on a lower multiplier it later restores the backup and sets the
 * wheel to the first segment. setGameValue must run before PlayGame, because PlayGame reads
 * m_prize_num and m_multi.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using SlotFramework;
using Telsavex.Dar2.GDS;
using Telsavex.Dar2.SlotMachine;
using galdetra.LanleRex;


namespace galdetra.Slot
{
	public class PopupBonusnormalwheelBehaviour : PopupBonusBaseBehaviour
	{
		public GameObject m_mainaniGo;
		public GameObject m_boomboompointGo;
		public GameObject m_ballpointGo;
		public GameObject m_CoinGo;
		public GameObject m_playbtnGo;

		public GameObject m_wheel;

		public GameObject m_bestbomb;
		public GameObject m_besttag;
		public GameObject m_bestresult;
		public GameObject m_bestpointGo;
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
		/// x10 is the best wheel result: no replay, sharing enabled, plus the best bomb, tag,
		/// result group and sounds.
		/// </summary>
		private const float MAX_MULTIPLE = 10f;

		Button m_palybtn;

		BonusWheelSpinController m_spincontroller;

		long m_money;
		int m_prize_num;
		float m_multi;

		bool isPlayGame;

		Tween m_startdelay;

		long m_bonusMoneyBackup;
		float m_resultMultiplierBackup;

		public override void OnCreate()
		{
			base.OnCreate();
			m_bestbomb.SetActive(false);
			m_besttag.SetActive(false);
			m_bestresult.SetActive(false);

			m_boomboompointtext = m_boomboompointGo.GetComponent<Text>();
			m_ballpointtext = m_ballpointGo.GetComponent<Text>();
			m_Cointext = m_CoinGo.GetComponent<Text>();
			m_bestpointtext = m_bestpointGo.GetComponent<Text>();
			m_prevMultiplierText = _TxtPrevMultiplier.GetComponent<Text>();
			m_palybtn = m_playbtnGo.GetComponent<Button>();
			m_spincontroller = m_wheel.GetComponent<BonusWheelSpinController>();

			isPlayGame = false;
		}

		public override void onInitGame()
		{
			base.onInitGame();

			// The play button unlocks after 1 second; onCloseButton kills this call if it is still
			// pending.
			m_startdelay = DOVirtual.DelayedCall(1.0f, () =>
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
			// Replay is offered only below x10 and while wheel replay ads remain.
			bool repAble = bonusInfo.resultMultiplier < MAX_MULTIPLE && rewardVideoInfo.replayWheelbonusAdRemain > 0;


			setGameValue(bonusInfo.bonusMoney, bonusInfo.resultMultiplier, repAble);

			PlayGame("Wheel_n_ani_shuffle_result");

			m_prevMultiplierText.text = "x" + bonusInfo.resultMultiplier.ToString();
		}

		public override void onPlayAgainAfterRewardVideo(long finalBonusCoin, long replayAddCoin, float multiplier)
		{
			// Equal or higher plays the up animation. A lower result plays down, then after 12.5
			// seconds restores the first result and its wheel segment.
			if (multiplier >= m_resultMultiplierBackup)
			{
				setGameValue(finalBonusCoin, multiplier, false);
				PlayGame("Wheel_n_ani_shuffle_result_2_up");
			}
			else
			{
				setGameValue(finalBonusCoin, multiplier, false);
				PlayGame("Wheel_n_ani_shuffle_result_2_down");

				DOVirtual.DelayedCall(12.5f, () =>
				{
					setGameValue(m_bonusMoneyBackup, m_resultMultiplierBackup, false);
					m_spincontroller.SetWheelResult(SetPrize(m_resultMultiplierBackup));
				});
			}
		}

		void setGameValue(long allmoney, float multi, bool bReplayable)
		{
			m_money = allmoney;
			m_multi = multi;

			// Multipliers below 1 store the values but leave texts, groups and m_prize_num
			// unchanged.
			if (multi < 1)
			{
				return;
			}

			m_Cointext.text = CurrencyFormatter.formatNumber(allmoney);
			m_ballpointtext.text = multi.ToString();
			m_bestpointtext.text = multi.ToString();
			long boommoney = (long)((float)allmoney / multi);
			m_boomboompointtext.text = CurrencyFormatter.formatNumber(boommoney);

			_GrpResultEnd.SetActive(!bReplayable);
			_GrpResultAgain.SetActive(bReplayable);

			enableShare(multi >= MAX_MULTIPLE);

			m_bestresult.SetActive(multi >= MAX_MULTIPLE);
			// Unlike the seven popup, the index is the wheel segment itself, not a count.
			m_prize_num = SetPrize(multi);
		}

		public void onButtonShuffle()
		{
			collectBonusNormal();
		}
		int SetPrize(float multple)
		{
			// Formats to at most one decimal before comparing, so a float near 3.7 still maps to
			// 5. Unmatched values map to 0, the x10 segment.
			string strRetVal = string.Format("{0:0.#}", multple);
			if (strRetVal == "10") return 0;
			if (strRetVal == "3.5") return 1;
			if (strRetVal == "2.5") return 2;
			if (strRetVal == "7") return 3;
			if (strRetVal == "4") return 4;
			if (strRetVal == "3.7") return 5;
			if (strRetVal == "3") return 6;
			if (strRetVal == "3.2") return 7;
			if (strRetVal == "2") return 8;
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
			isPlayGame = true;
			m_mainani.Play(aniName);

			// The max sound plays at x10 or above, otherwise the normal wheel sound.
			if (m_multi >= MAX_MULTIPLE)
			{
				SoundManager.PlayFX("fx_bb_wheel_max");
			}
			else
			{
				SoundManager.PlayFX("fx_bb_wheel_normal");
			}


			SoundManager.PlayFX("fx_mrbb_fly");

			// Spins to m_prize_num; when the spin finishes, the callback shows the best visuals at
			// x10 or above and ends the round.
			m_spincontroller.Spin_Play(m_prize_num,
				MAX_MULTIPLE,
				() =>
			{
				m_bestbomb.SetActive(m_multi >= MAX_MULTIPLE);
				m_besttag.SetActive(m_multi >= MAX_MULTIPLE);
				if (m_multi >= MAX_MULTIPLE)
					SoundManager.PlayFX("bestfx");
				onNormalGameEnd();
			});
		}


		public override void onCloseButton()
		{
			// Closing before any play cancels the bonus; the start delay is killed either way.
			if (!isPlayGame)
				cancelBonusGame();

			if (m_startdelay != null)
			{
				m_startdelay.Kill();
				m_startdelay = null;
			}
			base.onCloseButton();

		}
		public void onWatchRewardVideo()
		{
			// Starts the wheel replay ad flow on this popup's scene data box.
			RewardVideoBonusFSM fsm = JobMaker.createFSM<RewardVideoBonusFSM>(AdType.AD_REPLAY_WHEEL);
			fsm.setDataBox(m_sceneDataBox);
			fsm.startFSM();
		}
	}
}
