/*
 * Shows the daily mission popup from HomeModel.dailyMission. If CommonUI already holds an open
 * PopupDMissionBehaviour, that one is refreshed in place and the action finishes without loading a
 * second copy.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    // NotiData(♂)⇒PopupDMissionBehaviour(♀)
    public class PopupDMissionAction : PopupABAction
    {
        public PopupDMissionAction() : base(AssetDefine.PREFAB_POPUP_DMISSION)
        {
        }

        protected override void onEnter()
        {
            CommonUI commonUI = dataBox.getData<CommonUI>();
            PopupDMissionBehaviour behaviour = commonUI.findPopupBehaviour<PopupDMissionBehaviour>();
            if (behaviour != null)
            {
                // 갱신요청
                HomeModel homeModel = globalDataBox.getData<HomeModel>();
                behaviour.setDMission(homeModel.dailyMission);
                finish();
            }
            else
            {
                // With no open instance, a new popup is loaded, and initPopup fills it with the
                // same daily mission data.
                base.onEnter();
            }
        }

        protected override void initPopup()
        {
            PopupDMissionBehaviour behaviour = popupBehaviour as PopupDMissionBehaviour;
            if (behaviour != null)
            {
                HomeModel homeModel = globalDataBox.getData<HomeModel>();
                behaviour.setDMission(homeModel.dailyMission);
            }
        }
    }
}
