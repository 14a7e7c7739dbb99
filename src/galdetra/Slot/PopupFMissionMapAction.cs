/*
 * Shows the first-mission map from HomeModel.firstMission. On finish, if a daily mission start
 * alert is pending, it chains into PopupDMissionEngageAction and finishes only after that FSM
 * ends.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    // HomeModel(♂)⇒PopupFMissionMapBehaviour(♀)
    public class PopupFMissionMapAction : PopupABAction
    {
        public PopupFMissionMapAction() : base(AssetDefine.PREFAB_POPUP_FMISSION_MAP)
        {
        }

        protected override void initPopup()
        {
            PopupFMissionMapBehaviour behaviour = popupBehaviour as PopupFMissionMapBehaviour;
            if (behaviour != null)
            {
                HomeModel homeModel = globalDataBox.getData<HomeModel>();
                behaviour.setFMission(homeModel.firstMission);
            }
        }

        protected override void onFinishPopupAction()
        {
            HomeModel homeModel = globalDataBox.getData<HomeModel>();

            if (homeModel.alert.bStartNormalDailyMission == true)
            {
                // Runs with this databox. The engage action clears bStartNormalDailyMission
                // itself, so this chain starts the engage action only while that alert is still
                // set.
                var fsm = JobMaker.createFSM<RunActionFSM<PopupDMissionEngageAction>>(true);
                fsm.setDataBox(dataBox);
                fsm.startFSM();
                fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, (arg)=>
                {
                    base.onFinishPopupAction();
                });
            }
            else
            {
                base.onFinishPopupAction();
            }
        }
    }
}
