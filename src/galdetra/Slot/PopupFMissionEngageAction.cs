/*
 * Offers the first-mission start popup whenever HomeModel.isFirstMission() is true. When start was
 * clicked, it follows up with PopupFMissionMapAction before finishing. Unlike the daily engage
 * action, nothing is cleared on entry, so the gate rests only on isFirstMission().
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    // HomeModel(♂)⇒PopupFMissionEngageBehaviour(♀)
    public class PopupFMissionEngageAction : PopupABAction
    {
        private bool m_bShowMission;

        public PopupFMissionEngageAction() : base(AssetDefine.PREFAB_POPUP_FMISSION_ENGAGE)
        {
        }

        protected override void onEnter()
        {
            HomeModel homeModel = globalDataBox.getData<HomeModel>();
            if (homeModel.isFirstMission() == true)
            {
                base.onEnter();
            }
            else
            {
                finish();
            }
        }

        /// <summary>
        /// No data is pushed into this popup.
        /// </summary>
        protected override void initPopup()
        {
        }

        protected override void onClosePopup()
        {
            // The start click is read before base close runs.
            PopupFMissionEngageBehaviour behaviour = popupBehaviour as PopupFMissionEngageBehaviour;
            if (behaviour != null && behaviour.isStartClicked() == true)
            {
                m_bShowMission = true;
            }
            base.onClosePopup();
        }

        protected override void onFinishPopupAction()
        {
            if (m_bShowMission == true)
            {
                // The base finish waits for the map FSM to end, and no databox is passed to that
                // FSM.
                var fsm = JobMaker.createFSM<RunActionFSM<PopupFMissionMapAction>>();
                fsm.startFSM();
                fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, (arg) =>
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
