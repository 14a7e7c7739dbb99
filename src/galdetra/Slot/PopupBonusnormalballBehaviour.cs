/*
 * Runs the normal ball bonus, including an optional replay after a reward video.
 * onCollectBonusNormal stores the first result as a backup and decides whether a replay is
 * offered. setGameValue then fills the texts and picks the ball graphic, and PlayGame plays the
 * animation and calls onNormalGameEnd after nine seconds. onPlayAgainAfterRewardVideo shows the
 * replay, and restores the backed-up result when the replay multiplier is lower. onCloseButton
 * cancels the bonus only if no game was played.
 */
using Telsavex.Dar2.GDS;
using UnityEngine;
using UnityEngine.UI;

using DG.Tweening;

namespace galdetra.Slot
{
	public class PopupBonusnormalballBehaviour : PopupBonusBaseBehaviour
	{
		/// <summary>
		/// A ball at or above this multiplier counts as best and cannot be replayed.
		/// </summary>
		const float MAX_MULTIPLE = 50.0f;

		public GameObject m_mainaniGo;
		public GameObject m_boomboompointGo;
		public GameObject m_ballpointGo;
		public GameObject m_CoinGo;
		public GameObject m_playbtnGo;
		public GameObject[] m_balltypeGo;
		public GameObject m_besttag;
		public GameObject m_bestresult;
		public GameObject m_bestpointGo;
		public GameObject _GrpResultEnd;
		public GameObject _GrpResultAgain;
		public GameObject _TxtPrevMultiplier;

		Animator m_mainani;

		private Text m_boomboompointtext;
		private Text m_ballpointtext;
		private Text m_Cointext;
		private Text m_bestpointtext;
		private Text m_prevMultiplierText;

		private Button m_palybtn;

		/// <summary>
		/// Set by PlayGame. onCloseButton reads it to decide whether the bonus has to be cancelled.
		/// </summary>
		bool isPlayGame;

		private long m_money = 0;
		private float m_multi = 0.0f;

		Tween m_delay = null;
		Tween m_startdelay;

		/// <summary>
		/// The first result, kept so that a lower replay can be reverted to it.
		/// </summary>
		private long m_bonusMoneyBackup = 0;
		private float m_resultMultiplierBackup = 0;

		public override void OnCreate()
		{
			base.OnCreate();



			m_besttag.SetActive(false);
			m_bestresult.SetActive(false);

			m_boomboompointtext = m_boomboompointGo.GetComponent<Text>();
			m_ballpointtext = m_ballpointGo.GetComponent<Text>();
			m_Cointext = m_CoinGo.GetComponent<Text>();
			m_bestpointtext = m_bestpointGo.GetComponent<Text>();
			m_prevMultiplierText = _TxtPrevMultiplier.GetComponent<Text>();
			m_palybtn = m_playbtnGo.GetComponent<Button>();

			isPlayGame = false;
		}

		public override void onInitGame()
		{
			base.onInitGame();

			m_startdelay = DOVirtual.DelayedCall(2.0f, () =>
			{
				m_palybtn.interactable = true;
			});

			m_money = 0;
			m_multi = 0.0f;
		}

		protected override void onCollectBonusNormal(Telsavex.Dar2.GDS.PromotionInfo bonusInfo, RewardVideoInfo rewardVideoInfo)
		{
			m_palybtn.interactable = false;

			m_bonusMoneyBackup = bonusInfo.bonusMoney;
			m_resultMultiplierBackup = bonusInfo.resultMultiplier;

			// A replay is offered only below the best multiplier and while reward-video replays
			// remain. For example, 10x with 1 replay left is replayable, and 50x never is.
			bool bReplayable = (bonusInfo.resultMultiplier < MAX_MULTIPLE) && 0 < rewardVideoInfo.replayBallbonusAdRemain;

			setGameValue(bonusInfo.bonusMoney, bonusInfo.resultMultiplier, bReplayable);
			PlayGame("ball_n_ani_shuffle_result");
			// Set only on the first result, so during a replay this shows the earlier multiplier,
			// for example x10.
			m_prevMultiplierText.text = "x" + bonusInfo.resultMultiplier;
		}

		public override void onPlayAgainAfterRewardVideo(long finalBonusCoin, long replayAddCoin, float multiplier)
		{
			// A replay that ties or beats the first multiplier keeps the new values.
			if (multiplier >= m_resultMultiplierBackup)
			{
				setGameValue(finalBonusCoin, multiplier, false);
				PlayGame("ball_n_ani_shuffle_result_2_up");
			}
			else
			{
				setGameValue(finalBonusCoin, multiplier, false);
				PlayGame("ball_n_ani_shuffle_result_2_down");

				// 10.5 seconds later the display and m_money revert to the first result. A 10x
				// game replayed to 5x therefore ends paying the 10x amount.
				DOVirtual.DelayedCall(10.5f, () =>
				{
					setGameValue(m_bonusMoneyBackup, m_resultMultiplierBackup, false);
				});
			}
		}

		private void setGameValue(long allmoney, float multi, bool bReplayable)
		{
			m_money = allmoney;
			m_multi = multi;
			// Below 1 only the money and multiplier are stored. The texts and ball graphic are
			// left untouched.
			if (multi < 1.0f)
				return;
			m_Cointext.text = SlotFramework.CurrencyFormatter.formatNumber(allmoney);

			int multiIndex = Get_Multiindex(multi);
			SetBallType(multiIndex);
			m_ballpointtext.text = multi.ToString();
			m_bestpointtext.text = multi.ToString();
			// Base amount: 30000 coins at 10x shows 3000.
			long boompoint = (long)(allmoney / multi);
			m_boomboompointtext.text = SlotFramework.CurrencyFormatter.formatNumber(boompoint);

			_GrpResultEnd.SetActive(!bReplayable);
			_GrpResultAgain.SetActive(bReplayable);
			enableShare(multi >= MAX_MULTIPLE);
			m_bestresult.SetActive(multi >= MAX_MULTIPLE);
		}

		private int Get_Multiindex(float multi)
		{
			int mtindex = 0;

			// Maps the listed multipliers to ball indices 0 to 8. Any other value falls back to
			// index 0, the 3x ball.
			if (multi == 3)
				mtindex = 0;
			else if (multi == 4)
				mtindex = 1;
			else if (multi == 5)
				mtindex = 2;
			else if (multi == 6)
				mtindex = 3;
			else if (multi == 7)
				mtindex = 4;
			else if (multi == 8)
				mtindex = 5;
			else if (multi == 10)
				mtindex = 6;
			else if (multi == 20)
				mtindex = 7;
			else if (multi == MAX_MULTIPLE)
				mtindex = 8;

			return mtindex;
		}

		private void SetBallType(int index)
		{
			// Hides every ball before showing one. The index must be within m_balltypeGo.
			for (int i = 0; i < m_balltypeGo.Length; i++)
				m_balltypeGo[i].SetActive(false);

			m_balltypeGo[index].SetActive(true);
		}

		public void onButtonShuffle()
		{
			collectBonusNormal();
		}

		private void PlayGame(string aniName)
		{
			if (m_mainani == null)
				m_mainani = m_mainaniGo.GetComponent<Animator>();

			isPlayGame = true;
			m_mainani.Play(aniName);

			if (m_multi >= MAX_MULTIPLE)
				SlotFramework.SoundManager.PlayFX("fx_bb_ball_max");
			else
				SlotFramework.SoundManager.PlayFX("fx_bb_ball_normal");

			SlotFramework.SoundManager.PlayFX("fx_mrbb_fly");

			// After nine seconds, shows the best tag if earned and reports the end of the game
			// through onNormalGameEnd.
			m_delay = DOVirtual.DelayedCall(9.0f, () =>
			{
				m_besttag.SetActive(m_multi >= MAX_MULTIPLE);

				if (m_multi >= MAX_MULTIPLE)
					SlotFramework.SoundManager.PlayFX("bestfx");

				onNormalGameEnd();
			});
		}

		public override long getFinalAddCoin()
		{
			return m_money;
		}

		public override void onCloseButton()
		{
			// If the player never played, the pending bonus is cancelled instead of being kept.
			if (!isPlayGame)
			{
				cancelBonusGame();
			}
			if (null != m_delay)
			{
				m_delay.Kill(false);
				m_delay = null;
			}
			if (null != m_startdelay)
			{
				m_startdelay.Kill(false);
				m_startdelay = null;
			}
			base.onCloseButton();
		}

		public void onWatchRewardVideo()
		{
			// Starts the replay-ball reward video flow with this scene's data box. The replay's
			// outcome is expected to arrive through onPlayAgainAfterRewardVideo.
			RewardVideoBonusFSM fsm = galdetra.LanleRex.JobMaker.createFSM<RewardVideoBonusFSM>(new object[] { AdType.AD_REPLAY_BALL });

			fsm.setDataBox(m_sceneDataBox);
			fsm.startFSM();
		}
	}
}
