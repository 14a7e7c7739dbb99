/*
 * Offers the daily mission start popup, gated by HomeModel.alert.bStartNormalDailyMission, which
 * is cleared on entry. If the user pressed start, the close handler records it.
 * onFinishPopupAction then runs PopupDMissionAction in its own FSM and holds back the base finish
 * until that FSM ends; otherwise the base finish runs at once.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    // HomeModel(♂)⇒PopupDMissionEngageBehaviour(♀)
    public class PopupDMissionEngageAction : PopupABAction
    {
        /// <summary>
        /// Set only in onClosePopup, and only when the start button was clicked.
        /// </summary>
        private bool m_bShowMission;
        /// <summary>
        /// Whether the popup plays its first-mission animation; false with the parameterless
        /// constructor.
        /// </summary>
        private bool m_bShow1stMAni;

        public PopupDMissionEngageAction()
            : base(AssetDefine.PREFAB_POPUP_DMISSION_ENGAGE)
        {
            m_bShow1stMAni = false;
        }

        public PopupDMissionEngageAction(bool bShow1stMAni)
            : base(AssetDefine.PREFAB_POPUP_DMISSION_ENGAGE)
        {
            m_bShow1stMAni = bShow1stMAni;
        }

        protected override void onEnter()
        {
            HomeModel homeModel = globalDataBox.getData<HomeModel>();
            if (homeModel.alert.bStartNormalDailyMission == true)
            {
                // 다시는 팝업에서 보지 않도록 처리
                homeModel.alert.bStartNormalDailyMission = false;
                
                base.onEnter();
            }
            else
            {
                finish();
            }
        }

        protected override void initPopup()
        {
            PopupDMissionEngageBehaviour behaviour = popupBehaviour as PopupDMissionEngageBehaviour;
            if (behaviour != null)
            {
                behaviour.set1stMissionAni(m_bShow1stMAni);
            }
        }

        protected override void onClosePopup()
        {
            PopupDMissionEngageBehaviour behaviour = popupBehaviour as PopupDMissionEngageBehaviour;
            // The start click is read before base close runs.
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
                // The follow-up FSM is not given this action's databox, unlike the follow-ups in
                // PopupFMissionMapAction and PopupFMissionSuccessAction.
                var fsm = JobMaker.createFSM<RunActionFSM<PopupDMissionAction>>();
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
