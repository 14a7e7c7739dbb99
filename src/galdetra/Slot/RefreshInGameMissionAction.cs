/*
 * Updates the in-slot mission widgets from HomeModel. While the first mission is active it shows
 * and refreshes fmission and hides dmission. Otherwise it hides fmission and shows dmission with
 * daily progress and a collectable badge. It then refreshes an open PopupDMissionBehaviour, if
 * there is one. It does nothing outside the slot scene and finishes in every case.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{
	public class RefreshInGameMissionAction : JMAction
	{
		public RefreshInGameMissionAction()
		{
		}

		protected override void onEnter ()
		{
			if (SlotFramework.Controller.isInSlotScene())
			{
				JMFSM jmfsm = JobMaker.getFSM(FSMDefine.MAIN_SLOT_FSM);
				if (jmfsm != null) 
				{
					// This local dataBox belongs to the main slot FSM and hides the action's own,
					// so the slot UI is looked up there wherever this action runs.
					JMDataBox dataBox = jmfsm.dataBox;
					SlotUI slotUI = dataBox.findData<SlotUI>();
					if (slotUI != null) 
					{
						HomeModel homeModel = globalDataBox.getData<HomeModel>();

						if(homeModel.isFirstMission())
						{
							if(slotUI.fmission != null)
							{
								slotUI.fmission.gameObject.SetActive(true);
								slotUI.fmission.refresh();
							}

							if(slotUI.dmission != null)
							{
								slotUI.dmission.gameObject.SetActive(false);
							}
						}
						else
						{
							if(slotUI.fmission != null)
							{
								slotUI.fmission.gameObject.SetActive(false);
							}

							if(slotUI.dmission != null)
							{
								slotUI.dmission.gameObject.SetActive(true);

								int total = homeModel.dailyMission.totalMission();
								int completed = homeModel.dailyMission.completeMission();
								int collectable = homeModel.dailyMission.collectable();

								slotUI.dmission.setMissionProg(completed, total);
								slotUI.dmission.setRewardBadge(collectable);
							}
						}

						CommonUI commonUI = dataBox.getData<CommonUI>();
						PopupDMissionBehaviour dmb = commonUI.findPopupBehaviour<PopupDMissionBehaviour>();
						if(dmb != null)
						{
							dmb.refreshDM();
						}
					}
				}
			}

			finish();
		}
		
	}
}
