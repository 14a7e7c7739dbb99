/*
 * Plays the reward for a completed mission and records the achievement. The MissionRewardData
 * request type picks the first-mission path or the daily-mission path. Each path updates the home
 * model's mission state, asks the open mission popup where the reward effect should start, and
 * plays the coin effect or an item reward popup. Each then sends an achievement log through the
 * platform bridge.
 */
using galdetra.LanleRex;
using UnityEngine;
using Telsavex.Dar2.SlotMachine;





namespace galdetra.Slot
{
	public class RewardMissionAction : JMAction
	{
		public RewardMissionAction() : base()
		{
		}


		protected override void onEnter ()
		{
			MissionRewardData missionRewardData = dataBox.getData<MissionRewardData>();
			long rewardCoin = missionRewardData.rewardCoin;
			string itemId = missionRewardData.itemId;
			int itemHour = missionRewardData.itemHour;

			if (missionRewardData.missionReqType == MissionRequestType.MS_FIRSTMISSION) {
				aniFMission(rewardCoin,itemId,itemHour);

				//***** Achieve First Mission (Need for Adjust SDK) *****
				HomeModel homeModel = globalDataBox.getData<HomeModel>();
				if(homeModel.firstMission.isValid())
				{
					
					// aniFMission has already incremented mainProgress by this point, so the
					// logged level is the new one.
					int nLevel = homeModel.firstMission.mission.mainProgress;
					PlatformBridge.xapi.log_achiveFMission(nLevel, rewardCoin);
				}

			} else {
				// aniDMission calls finish before returning, so this logging runs after the action
				// has finished.
				aniDMission(missionRewardData.rewardCoin, missionRewardData.missionReqType);

				//***** Achieve Daily Mission (Need for Adjust SDK) *****
				HomeModel homeModel = globalDataBox.getData<HomeModel>();
				if(homeModel.dailyMission.isValid())
				{
					bool bTodaySpecial = homeModel.dailyMission.isTodaySpecial();

					int nTypeValue = (int)missionRewardData.missionReqType;
					PlatformBridge.xapi.log_achiveDMission(nTypeValue, rewardCoin, bTodaySpecial);
				}
			}
		}

		/// <summary>
		/// With an item, the reward popup runs in its own FSM and this action finishes only when
		/// that FSM ends. Without an item, the coin effect plays and the action finishes at once.
		/// </summary>
		public void aniFMission(long rewardCoin, string itemId, int itemHour)
		{
			Vector2? posLevelup = null;

			HomeModel homeModel = globalDataBox.getData<HomeModel>();
				CommonUI commonUI = dataBox.getData<CommonUI>();

			if (homeModel.firstMission.isValid()) {
				homeModel.firstMission.mission.mainProgress++;
			}

			PopupFMissionMapBehaviour behaviour = commonUI.findPopupBehaviour<PopupFMissionMapBehaviour>();
			if (behaviour != null) {
				// The popup returns the screen position where the coin effect starts. If no popup
				// is open, it stays null.
				posLevelup = behaviour.completeCollect();
			}

			//게임 내 보상이 종류별로 각기 다른 보상취득 액션을 수행함.
			if(!string.IsNullOrEmpty(itemId))
			{
				RunActionFSM<PopupFMissionRewardAction> runItemPopup = JobMaker.createFSM<RunActionFSM<PopupFMissionRewardAction>> (itemId, itemHour);
				runItemPopup.startFSM ();

				runItemPopup.endFSM.addEventListener (JMEvent.FSM_FINISHED, (EventArg a) => {
					finish();
				});
			}
			else
			{
				commonUI.incBankrollEffect(rewardCoin, posLevelup);
				finish();
			}


		}
			
		/// <summary>
		/// Marks the mission type as received, gets the start position from the daily-mission popup
		/// if it is open, plays the coin effect and finishes.
		/// </summary>
		public void aniDMission(long rewardCoin, MissionRequestType missionReqType)
		{
			Vector2? posLevelup = null;

			HomeModel homeModel = globalDataBox.getData<HomeModel>();
			CommonUI commonUI = dataBox.getData<CommonUI>();

			if (homeModel.dailyMission.isValid()) {
				homeModel.dailyMission.setRecived(missionReqType);
			}

			PopupDMissionBehaviour behaviour = commonUI.findPopupBehaviour<PopupDMissionBehaviour>();
			if (behaviour != null) {
				posLevelup = behaviour.completeCollect (missionReqType);
			}

			commonUI.incBankrollEffect(rewardCoin, posLevelup);
			finish();
		}

	}

}
