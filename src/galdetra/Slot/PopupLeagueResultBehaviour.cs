/*
 * Fills the league result popup from a CollectLeagueRewardData. It switches between lounge and
 * normal visuals and share type, then picks winner or placement text. For ranked results it shows
 * the coin and lounge pass rewards, the particles, and enables sharing.
 */
using DG.Tweening;
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
	public class PopupLeagueResultBehaviour : PopupShareBehaviour
	{
		public GameObject[] _GrpLoungeGo;

		public GameObject[] _GrpNormalGo;

		public GameObject _GrpWinner;

		public GameObject _GrpNotWiiner;

		public GameObject _GrpRanked;

		public GameObject _GrpNotRanked;

		public GameObject _TxtMyRank;

		public GameObject _TxtRewardCoin;

		public GameObject _TxtLoungePass;

		public GameObject _GrpLoungePass;

		public GameObject _TxtButton;

		public GameObject _GrpParticleEff;

		private Text m_txtMyRank;

		private Text m_txtCoin;

		private Text m_txtLoungePass;

		private Text m_txtButton;

		/// <summary>
		/// Starts with the normal league share type; setLoungeLeague replaces it for each result.
		/// </summary>
		public PopupLeagueResultBehaviour() : base(JSDefine.SHARE_TYPE_LEAGUE_BOOMBOOM)
		{
		}

		public override void OnCreate()
		{
			base.OnCreate();
			this.m_txtMyRank = this._TxtMyRank.GetComponent<Text>();
			this.m_txtCoin = this._TxtRewardCoin.GetComponent<Text>();
			this.m_txtLoungePass = this._TxtLoungePass.GetComponent<Text>();
			this.m_txtButton = this._TxtButton.GetComponent<Text>();
			this._GrpParticleEff.SetActive(false);
		}

		protected override void Start()
		{
			base.Start();
		}

		/// <summary>
		/// Rank 1 is the winner. Ranks 2 and 3 get their placement text, and other positive ranks
		/// are placed by top percentage; for example, 7.5% gives TOP 10% PRIZE!. A rank ≤ 0, or a
		/// percentage over 20, counts as not ranked.
		/// </summary>
		public void setRewardData(CollectLeagueRewardData data)
		{
			this.setLoungeLeague(data.bLoungeLeague);
			bool bWinner = data.rank == 1;
			this._GrpWinner.SetActive(bWinner);
			this._GrpNotWiiner.SetActive(!bWinner);
			bool bNotRanked = false;
			if (!bWinner)
			{
				if (data.rank <= 0)
				{
					bNotRanked = true;
				}
				else if (data.rank == 2)
				{
					this.m_txtMyRank.text = "2nd PLACE PRIZE!";
				}
				else if (data.rank == 3)
				{
					this.m_txtMyRank.text = "3rd PLACE PRIZE!";
				}
				else
				{
					float topPercent = data.getTopPercent();
					if (topPercent <= 5f)
					{
						this.m_txtMyRank.text = "TOP 5% PRIZE!";
					}
					else if (topPercent <= 10f)
					{
						this.m_txtMyRank.text = "TOP 10% PRIZE!";
					}
					else if (topPercent <= 20f)
					{
						this.m_txtMyRank.text = "TOP 20% PRIZE!";
					}
					else
					{
						this.m_txtMyRank.text = string.Empty;
						bNotRanked = true;
					}
				}
			}
			// A ranked result switches the button to COLLECT and enables sharing. An unranked
			// result shows OK with sharing disabled.
			bool bRanked = bWinner || !bNotRanked;
			this._GrpRanked.SetActive(bRanked);
			this._GrpNotRanked.SetActive(!bRanked);
			if (bRanked)
			{
				this.m_txtButton.text = "COLLECT";
			}
			else
			{
				this.m_txtButton.text = "OK";
			}
			this.enableShare(bRanked);
			if (bRanked)
			{
				this.m_txtCoin.text = CurrencyFormatter.formatNumber(data.getRewardCoin(), false);
				int rewardLPAddHr = data.getRewardLPAddHr();
				// The lounge pass group shows only for a positive hour count, although its text is
				// set either way.
				this._GrpLoungePass.SetActive((rewardLPAddHr > 0));
				this.m_txtLoungePass.text = rewardLPAddHr.ToString() + "H";
				this._GrpParticleEff.SetActive(true);
			}
		}

		/// <summary>
		/// Null entries in either group array are skipped.
		/// </summary>
		private void setLoungeLeague(bool bLounge)
		{
			for (int i = 0; i < this._GrpLoungeGo.Length; i++)
			{
				if (this._GrpLoungeGo[i] != null)
				{
					this._GrpLoungeGo[i].SetActive(bLounge);
				}
			}
			for (int j = 0; j < this._GrpNormalGo.Length; j++)
			{
				if (this._GrpNormalGo[j] != null)
				{
					this._GrpNormalGo[j].SetActive(!bLounge);
				}
			}
			this.setShareType((!bLounge) ? JSDefine.SHARE_TYPE_LEAGUE_BOOMBOOM : JSDefine.SHARE_TYPE_LEAGUE_LOUNGE);
		}
	}
}
