/*
 * Shows a league leaderboard popup for either the normal or the lounge league, with a picture
 * pyramid, reward slots, the player's own rank and a countdown. setLeagueInfo stores the server
 * data, sets the league type and calls refreshUI. refreshUI fills the rewards, rebuilds the
 * pyramid and starts a repeater that re-evaluates the countdown; once a start time is reached it
 * restarts DisplayLeagueInfoFSM to reload. Clicking a picture opens an info panel beside it, and
 * the first-place picture is clicked automatically after a delay. The next touch anywhere closes
 * the panel, and onPopupDestroy kills the tweens, the repeater and the touch hook.
 */
using DG.Tweening;
using galdetra.LanleRex;
using SlotFramework;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace galdetra.Slot
{
	public class PopupLeagueInfoBehaviour : PopupBehaviour
	{
		public GameObject _PrefabPicFrame;

		public GameObject _GrpBGNormalLeague;

		public GameObject _GrpBGLoungeLegue;

		public GameObject _ImgCoverBGBoomBoomLeague;

		public GameObject _ImgCoverBGLoungeLegue;

		public GameObject _TxtBtnSwitch;

		public GameObject _GrpMyInfo;

		public GameObject _TxtMyInfoRank;

		public GameObject _TxtMyInfoPoint;

		public GameObject _TxtPlayers;

		public GameObject _TxtReamin;

		public GameObject _GrpCoverForNextLeague;

		public GameObject _GrpBody;

		public GameObject _TxtPrepareForNext;

		public GameObject[] _GrpReward;

		public GameObject[] _PicFloors;

		public GameObject _GoTop5Floor;

		public GameObject _GoTop10Floor;

		public GameObject _GoTop20Floor;

		public GameObject _GrpUserInfoPanel;

		public GameObject _GoUserInfoLeft;

		public GameObject _GoUserInfoRight;

		public GameObject[] _TxtUserInfoRank;

		public GameObject[] _TxtUserInfoPoint;

		public GameObject _MyPicFrame;

		private bool m_bLoungeLeague;

		protected Text m_txtReaminSec;

		protected Text m_txtPlayers;

		protected Text m_txtMyInfoRank;

		protected Text m_txtMyInfoPoint;

		protected Text m_txtPrepareForNext;

		private SlotFramework.Repeater m_repeater;

		private LeagueReward[] m_reward = null;

		private Telsavex.Dar2.SlotMachine._LeagueInfo m_leagueInfo;

		private LeaguePicFrame m_myLeaguePicFrame;

		/// <summary>
		/// First-place frame from the last pyramid rebuild, or null when that slot had no user; it
		/// is the target of the delayed first click.
		/// </summary>
		private LeaguePicFrame m_1stPicFrame;

		private Animator m_aniBody;

		private Tween m_twnSwitching;

		private Animator m_aniTitleLounge;

		private Animator m_aniTitleNormal;

		private Tween m_twnDelay1stClick;

		private Tweener m_twnInfoBox;

		/// <summary>
		/// For each floor of _PicFloors, holds the slot transforms in reverse child order, so index
		/// 0 is the last child. refreshPyramid fills floors 0 to 5 as 1st, 2nd, 3rd, top 5%, top
		/// 10% and top 20%.
		/// </summary>
		private List<List<Transform>> m_lstPicPos;

		public PopupLeagueInfoBehaviour(bool bLoungeLeague)
		{
			this.m_bLoungeLeague = bLoungeLeague;
		}

		public override void OnCreate()
		{
			base.OnCreate();
			this.m_txtReaminSec = this._TxtReamin.GetComponent<Text>();
			this.m_txtPlayers = this._TxtPlayers.GetComponent<Text>();
			this.m_txtMyInfoRank = this._TxtMyInfoRank.GetComponent<Text>();
			this.m_txtMyInfoPoint = this._TxtMyInfoPoint.GetComponent<Text>();
			this.m_myLeaguePicFrame = this._MyPicFrame.GetComponent<LeaguePicFrame>();
			this.m_aniBody = this._GrpBody.GetComponent<Animator>();
			this.m_aniTitleNormal = this._GrpBGNormalLeague.GetComponentInChildren<Animator>(true);
			this.m_aniTitleLounge = this._GrpBGLoungeLegue.GetComponentInChildren<Animator>(true);
			this.m_txtPrepareForNext = this._TxtPrepareForNext.GetComponentInChildren<Text>();
			this.m_reward = new LeagueReward[this._GrpReward.Length];
			// Any ScriptAgent on a reward group is run through InitAndDestroy before the
			// LeagueReward component is read. Each reward group maps to one array entry.
			for (int i = 0; i < this._GrpReward.Length; i++)
			{
				ScriptAgent scriptAgent = this._GrpReward[i].GetComponent<ScriptAgent>();
				if (scriptAgent != null)
				{
					scriptAgent.InitAndDestroy();
				}
				this.m_reward[i] = this._GrpReward[i].GetComponent<LeagueReward>();
			}
			this._GrpUserInfoPanel.SetActive(false);
			this.m_lstPicPos = new List<List<Transform>>();
			for (int j = 0; j < this._PicFloors.Length; j++)
			{
				List<Transform> list = new List<Transform>();
				int childCount = this._PicFloors[j].transform.childCount;
				for (int k = childCount - 1; k >= 0; k--)
				{
					list.Add(this._PicFloors[j].transform.GetChild(k));
				}
				this.m_lstPicPos.Add(list);
			}
		}

		protected override void onPopupDestroy()
		{
			if (this.m_twnSwitching != null)
			{
				this.m_twnSwitching.Kill(false);
				this.m_twnSwitching = null;
			}
			if (this.m_twnInfoBox != null)
			{
				this.m_twnInfoBox.Kill(false);
				this.m_twnInfoBox = null;
			}
			if (this.m_twnDelay1stClick != null)
			{
				this.m_twnDelay1stClick.Kill(false);
				this.m_twnDelay1stClick = null;
			}
			this.clearRepeater();
			// Removes the touch hook added by onClickedPic, so a later touch no longer calls
			// clearUserInfoPanel on this popup.
			PopupManager.unhookTouchAnywhere(new Action(this.clearUserInfoPanel));
		}

		protected override void Start()
		{
			base.Start();
			this.delaydedClick();
		}

		/// <summary>
		/// Schedules an automatic click on the first-place picture after 1.8 s, ignoring time
		/// scale. onClickedPic and clearUserInfoPanel cancel it, and it does nothing if no
		/// first-place frame exists.
		/// </summary>
		public void delaydedClick()
		{
			this.m_twnDelay1stClick = DOVirtual.DelayedCall(1.8f, delegate
			{
				if (this.m_1stPicFrame != null)
				{
					this.onClickedPic(this.m_1stPicFrame);
				}
			}, true);
		}

		/// <summary>
		/// A null leagueInfo is ignored. The transition plays only when bSwitchEffect is set and
		/// the type differs: the current title and the body animate out, and 0.4 s later (unscaled)
		/// the body animates in and the new type and data are applied. In every other case the UI
		/// updates at once.
		/// </summary>
		public void setLeagueInfo(bool bLoungeLeague, Telsavex.Dar2.SlotMachine._LeagueInfo leagueInfo, bool bSwitchEffect)
		{
			if (leagueInfo != null)
			{
				this.m_leagueInfo = leagueInfo;
				if (bSwitchEffect && bLoungeLeague != this.m_bLoungeLeague)
				{
					if (this.m_bLoungeLeague)
					{
						if (this.m_aniTitleLounge != null)
						{
							this.m_aniTitleLounge.Play("title_out_ani", -1, 0f);
						}
					}
					else if (this.m_aniTitleNormal != null)
					{
						this.m_aniTitleNormal.Play("title_out_ani", -1, 0f);
					}
					this.m_aniBody.Play("Body_ani_out", -1, 0f);
					this.m_twnSwitching = DOVirtual.DelayedCall(0.4f, delegate
					{
						this.m_twnSwitching = null;
						this.m_aniBody.Play("Body_ani", -1, 0f);
						this.setLoungeType(bLoungeLeague);
						this.refreshUI();
					}, true);
				}
				else
				{
					this.setLoungeType(bLoungeLeague);
					this.refreshUI();
				}
			}
		}

		/// <summary>
		/// Shows the normal and lounge background and cover groups as exact opposites, and labels
		/// the switch button with the other league's name.
		/// </summary>
		public void setLoungeType(bool bLoungeLeague)
		{
			this.m_bLoungeLeague = bLoungeLeague;
			this._GrpBGNormalLeague.SetActive(!bLoungeLeague);
			this._GrpBGLoungeLegue.SetActive(bLoungeLeague);
			this._ImgCoverBGBoomBoomLeague.SetActive(!bLoungeLeague);
			this._ImgCoverBGLoungeLegue.SetActive(bLoungeLeague);
			Text txtBtnSwitch = this._TxtBtnSwitch.GetComponent<Text>();
			if (bLoungeLeague)
			{
				txtBtnSwitch.text = "BOOMBOOM LEAGUE";
			}
			else
			{
				txtBtnSwitch.text = "LOUNGE LEAGUE";
			}
		}

		protected void refreshUI()
		{
			if (this.m_leagueInfo.totalPlayer <= 1)
			{
				this.m_txtPlayers.text = this.m_leagueInfo.totalPlayer.ToString() + " PLAYER";
			}
			else
			{
				this.m_txtPlayers.text = CurrencyFormatter.formatComma(this.m_leagueInfo.totalPlayer) + " PLAYERS";
			}
			// A negative rank hides the player's own block. Rank 0 still shows it, and
			// getUserInfoStr then prints NO RANK.
			if (this.m_leagueInfo.myinfo.rank < 0)
			{
				this._GrpMyInfo.SetActive(false);
			}
			else
			{
				this._GrpMyInfo.SetActive(true);
				// The colour takes the rank and its percentile; for example, rank 50 of 1000
				// players gives 50/1000×100 = 5.
				Color leagueRankColor = JSDefine.getLeagueRankColor(this.m_leagueInfo.myinfo.rank, (float)this.m_leagueInfo.myinfo.rank / (float)this.m_leagueInfo.totalPlayer * 100f);
				this.m_myLeaguePicFrame.setUserInfo(this.m_leagueInfo.myinfo, leagueRankColor);
				this.m_txtMyInfoRank.text = this.getUserInfoStr(this.m_leagueInfo.myinfo, this.m_leagueInfo.totalPlayer);
				this.m_txtMyInfoPoint.text = string.Format("{0:n0} <size=13>PTS</size>", this.m_leagueInfo.myinfo.point / SlotDefine.LEAGUE_PT_DISPLAY_DIVIDER);
			}
			// Reward slots beyond the number of prizes are set to zeros, so values from a previous
			// league don't remain.
			for (int i = 0; i < this.m_reward.Length; i++)
			{
				if (i < this.m_leagueInfo.prizes.Count)
				{
					this.m_reward[i].setReward(this.m_leagueInfo.prizes[i].money, this.m_leagueInfo.prizes[i].loungeAddHour, 0L);
				}
				else
				{
					this.m_reward[i].setReward(0L, 0, 0L);
				}
			}
			this.refreshPyramid();
			this.enableCountDown();
		}

		/// <summary>
		/// Clears every floor, then rebuilds it. The 1st to 3rd place users go into fixed podium
		/// slots. The top-percent floors are filled in list order until either the users or that
		/// floor's slots run out. Users with uid 0 leave their slot empty.
		/// </summary>
		private void refreshPyramid()
		{
			for (int i = 0; i < this._PicFloors.Length; i++)
			{
				this.destroyPyramidFloor(this._PicFloors[i].transform);
			}
			this.m_1stPicFrame = this.createPicObject(this.m_leagueInfo.first, this.m_lstPicPos[0][0], JSDefine.getLeagueRankColor(1, 0f), 1f);
			this.createPicObject(this.m_leagueInfo.second, this.m_lstPicPos[1][0], JSDefine.getLeagueRankColor(2, 0f), 1f);
			this.createPicObject(this.m_leagueInfo.third, this.m_lstPicPos[2][0], JSDefine.getLeagueRankColor(3, 0f), 1f);
			float scale = 1f;
			for (int i = 0; i < this.m_leagueInfo.top5Pcnt.Count; i++)
			{
				if (i >= this.m_lstPicPos[3].Count)
				{
					break;
				}
				this.createPicObject(this.m_leagueInfo.top5Pcnt[i], this.m_lstPicPos[3][i], JSDefine.getLeagueRankColor(0, 5f), scale);
			}
			for (int j = 0; j < this.m_leagueInfo.top10Pcnt.Count; j++)
			{
				if (j >= this.m_lstPicPos[4].Count)
				{
					break;
				}
				this.createPicObject(this.m_leagueInfo.top10Pcnt[j], this.m_lstPicPos[4][j], JSDefine.getLeagueRankColor(0, 10f), scale);
			}
			for (int k = 0; k < this.m_leagueInfo.top20Pcnt.Count; k++)
			{
				if (k >= this.m_lstPicPos[5].Count)
				{
					break;
				}
				this.createPicObject(this.m_leagueInfo.top20Pcnt[k], this.m_lstPicPos[5][k], JSDefine.getLeagueRankColor(0, 20f), scale);
			}
		}

		/// <summary>
		/// Destroys only the first child of each slot, which is the instantiated picture, and keeps
		/// the slot transforms for reuse.
		/// </summary>
		private void destroyPyramidFloor(Transform tfm)
		{
			int i = tfm.childCount - 1;
			while (i >= 0)
			{
				Transform child = tfm.GetChild(i);
				if (child.childCount > 0)
				{
					UnityEngine.Object.Destroy(child.GetChild(0).gameObject);
				}
				i--;
			}
		}

		/// <summary>
		/// Ranks 1 to 3 become ordinals. Other positive ranks show the top percentage with at most
		/// one decimal; for example, rank 37 of 500 gives TOP 7.4%. With no players that prefix
		/// stays empty. Rank ≤ 0 returns NO RANK alone, and every other rank gets its number
		/// appended on a second line.
		/// </summary>
		private string getUserInfoStr(Telsavex.Dar2.SlotMachine._LeagueUserInfo userInfo, int totPlayer)
		{
			string userInfoStr = string.Empty;
			if (userInfo.rank <= 0)
			{
				return "NO RANK";
			}
			if (userInfo.rank == 1)
			{
				userInfoStr += "1st";
			}
			else if (userInfo.rank == 2)
			{
				userInfoStr += "2nd";
			}
			else if (userInfo.rank == 3)
			{
				userInfoStr += "3rd";
			}
			else if (totPlayer > 0)
			{
				userInfoStr = string.Format("TOP {0:0.#}%", (float)userInfo.rank / (float)totPlayer * 100f);
			}
			return userInfoStr + "\nRANK: #" + userInfo.rank;
		}

		/// <summary>
		/// Creates the repeater only while none exists, so repeated refreshUI calls don't stack
		/// callbacks. When onTimeCountDown reports that a start time was reached, the callback
		/// drops the repeater and reloads.
		/// </summary>
		protected void enableCountDown()
		{
			if (this.m_repeater == null)
			{
				this.m_repeater = new SlotFramework.Repeater(1f, delegate
				{
					if (this.onTimeCountDown())
					{
						this.clearRepeater();
						this.refreshAll();
					}
				});
			}
		}

		/// <summary>
		/// Works in three phases. Before startUTCTime the cover counts down to the start. Between
		/// start and end the body counts down to the end and the method returns false. After the
		/// end the cover counts down to nextLeagueStartTime. It returns true once the counted start
		/// time is reached.
		/// </summary>
		protected virtual bool onTimeCountDown()
		{
			long remainSec = this.m_leagueInfo.startUTCTime - TimeUtil.getServerTimeStamp();
			if (remainSec < 0L)
			{
				long endRemainSec = this.m_leagueInfo.endUTCTime - TimeUtil.getServerTimeStamp();
				if (endRemainSec >= 0L)
				{
					this._GrpCoverForNextLeague.SetActive(false);
					this._GrpBody.SetActive(true);
					this.m_txtReaminSec.text = "ENDS IN  <color=#10D4CEFF>" + UIHelper.timeHHMMSSOrDay((int)endRemainSec) + "</color>";
					return false;
				}
				remainSec = this.m_leagueInfo.nextLeagueStartTime - TimeUtil.getServerTimeStamp();
			}
			this._GrpCoverForNextLeague.SetActive(true);
			this._GrpBody.SetActive(false);
			this.m_txtReaminSec.text = "BEGINS IN  <color=#10D4CEFF>" + UIHelper.timeHHMMSSOrDay((int)remainSec) + "</color>";
			string prepareMsg = "THE NEXT LEAGUE IS IN PREPARATION";
			// The dots cycle with the seconds: 0 gives three dots, 1 gives two, 2 gives one and 3
			// gives none. For example, 10 s left gives 10 % 4 = 2, so one dot shows. The C#
			// remainder keeps the sign, so a negative remainSec leaves the text unchanged.
			long dotStep = remainSec % 4L;
			if (dotStep >= 0L && dotStep <= 3L)
			{
				switch ((int)dotStep)
				{
				case 0:
					this.m_txtPrepareForNext.text = prepareMsg + "...";
					break;
				case 1:
					this.m_txtPrepareForNext.text = prepareMsg + "..";
					break;
				case 2:
					this.m_txtPrepareForNext.text = prepareMsg + ".";
					break;
				case 3:
					this.m_txtPrepareForNext.text = prepareMsg;
					break;
				}
			}
			return remainSec <= 0L;
		}

		/// <summary>
		/// Stops the countdown, then restarts DisplayLeagueInfoFSM for the current league type with
		/// this scene's data box.
		/// </summary>
		private void refreshAll()
		{
			this.clearRepeater();
			JobMaker.createFSM<DisplayLeagueInfoFSM>(new object[]
			{
				this.m_bLoungeLeague
			}).setDataBox(this.m_sceneDataBox).startFSM();
		}

		private void clearRepeater()
		{
			if (this.m_repeater != null)
			{
				this.m_repeater.clear();
				this.m_repeater = null;
			}
		}

		public void onClickInfo()
		{
			JobMaker.createFSM<RunActionFSM<PopupLeagueDetailAction>>(new object[]
			{
				this.m_bLoungeLeague
			}).setDataBox(this.m_sceneDataBox).startFSM();
		}

		public void onClickHistory()
		{
			JobMaker.createFSM<DisplayLeagueHistoryFSM>(new object[]
			{
				this.m_bLoungeLeague
			}).setDataBox(this.m_sceneDataBox).startFSM();
		}

		/// <summary>
		/// Closes any open info panel first, then starts the FSM with the negated flag to request
		/// the other league.
		/// </summary>
		public void onClickSwitch()
		{
			this.clearUserInfoPanel();
			JobMaker.createFSM<DisplayLeagueInfoFSM>(new object[]
			{
				!this.m_bLoungeLeague
			}).setDataBox(this.m_sceneDataBox).startFSM();
		}

		/// <summary>
		/// Returns null without instantiating anything when uid is 0, so that slot stays empty.
		/// Otherwise the frame is wired to onClickedPic, filled with the user's data and scaled.
		/// </summary>
		private LeaguePicFrame createPicObject(Telsavex.Dar2.SlotMachine._LeagueUserInfo userInfo, Transform tfmParent, Color color, float fScale = 1f)
		{
			if (userInfo.uid == 0L)
			{
				return null;
			}
			LeaguePicFrame picFrame = PrefabUtil.Instantiate(this._PrefabPicFrame, tfmParent).GetComponent<LeaguePicFrame>();
			if (picFrame != null)
			{
				picFrame.setClickCallback(new Action<LeaguePicFrame>(this.onClickedPic));
				picFrame.setUserInfo(userInfo, color);
				picFrame.setInitialScale(fScale);
			}
			return picFrame;
		}

		/// <summary>
		/// Fills every copy of the rank and point labels, positions the panel next to the picture
		/// and pops the box in. In all cases it cancels the pending first click, so a manual click
		/// takes over from the automatic one.
		/// </summary>
		public void onClickedPic(LeaguePicFrame picFrame)
		{
			if (picFrame != null && this.m_leagueInfo != null)
			{
				Telsavex.Dar2.SlotMachine._LeagueUserInfo userInfo = picFrame.getUserInfo();
				this._GrpUserInfoPanel.SetActive(true);
				string userInfoStr = this.getUserInfoStr(userInfo, this.m_leagueInfo.totalPlayer);
				for (int i = 0; i < this._TxtUserInfoRank.Length; i++)
				{
					this._TxtUserInfoRank[i].GetComponent<Text>().text = userInfoStr;
				}
				string pointStr = string.Format("{0:n0} <size=12>PTS</size>", userInfo.point / SlotDefine.LEAGUE_PT_DISPLAY_DIVIDER);
				for (int j = 0; j < this._TxtUserInfoPoint.Length; j++)
				{
					this._TxtUserInfoPoint[j].GetComponent<Text>().text = pointStr;
				}
				// Converts the picture's world position into the local space of the panel's
				// parent, so the panel can be placed at that spot.
				Vector3 position = picFrame.transform.TransformPoint(Vector3.zero);
				Vector3 localPos = this._GrpUserInfoPanel.transform.parent.InverseTransformPoint(position);
				RectTransform rtSlot = picFrame.transform.parent as RectTransform;
				// A slot whose anchored x is beyond 290 gets the left-hand box shifted 30 to the
				// left; any other slot gets the right-hand box shifted 30 to the right.
				bool bLeft = rtSlot.anchoredPosition.x > 290f;
				this._GoUserInfoLeft.SetActive(bLeft);
				this._GoUserInfoRight.SetActive(!bLeft);
				float offsetX = (float)((!bLeft) ? 30 : -30);
				Vector3 panelPos = localPos + new Vector3(offsetX, 0f, 0f);
				GameObject goInfoBox = (!bLeft) ? this._GoUserInfoRight : this._GoUserInfoLeft;
				this._GrpUserInfoPanel.transform.localPosition = new Vector3(panelPos.x, panelPos.y, 0f);
				// Moving the slot to the last sibling draws it above its neighbours.
				rtSlot.SetSiblingIndex(rtSlot.parent.childCount - 1);
				// Kills an earlier pop-in so two scale tweens don't run at once. The box then
				// grows from 0 to 1 in 0.2 s with OutBack overshoot.
				if (this.m_twnInfoBox != null)
				{
					this.m_twnInfoBox.Kill(false);
					this.m_twnInfoBox = null;
				}
				goInfoBox.transform.localScale = Vector3.zero;
				this.m_twnInfoBox = goInfoBox.transform.DOScale(1f, 0.2f).SetEase(Ease.OutBack);
				PopupManager.hookTouchAnywhere(new Action(this.clearUserInfoPanel));
			}
			if (this.m_twnDelay1stClick != null)
			{
				this.m_twnDelay1stClick.Kill(false);
				this.m_twnDelay1stClick = null;
			}
		}

		/// <summary>
		/// Hides the panel and stops both its pop-in tween and the pending first click. It runs
		/// from the switch button and from the touch-anywhere hook.
		/// </summary>
		private void clearUserInfoPanel()
		{
			if (this._GrpUserInfoPanel != null)
			{
				this._GrpUserInfoPanel.SetActive(false);
			}
			if (this.m_twnInfoBox != null)
			{
				this.m_twnInfoBox.Kill(false);
				this.m_twnInfoBox = null;
			}
			if (this.m_twnDelay1stClick != null)
			{
				this.m_twnDelay1stClick.Kill(false);
				this.m_twnDelay1stClick = null;
			}
		}
	}
}
