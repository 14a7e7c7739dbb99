/*
 * Shows a first-mission success popup when the slot's spin result reports a completed first
 * mission, labelled with the current slot game id. If the receive button was clicked, finishing
 * chains into PopupFMissionMapAction with this databox and waits for it before the base finish.
 */
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    // SpinResultMan(♂)⇒PopupFMissionSuccessBehaviour(♀)
    public class PopupFMissionSuccessAction : PopupABAction
    {
        private bool m_bShowMission;

        public PopupFMissionSuccessAction() : base(AssetDefine.PREFAB_POPUP_FMISSION_SUCCESS)
        {
        }

        protected override void onEnter()
        {
            SlotModel slotModel = dataBox.getData<SlotModel>();
            if (slotModel.spinResultMan.isFMissionComplete() == true)
            {
                base.onEnter();
            }
            else
            {
                finish();
            }
        }

        protected override void initPopup()
        {
            PopupFMissionSuccessBehaviour behaviour = popupBehaviour as PopupFMissionSuccessBehaviour;
            if (behaviour != null)
            {
                // GlobalInfo.slotGameID is read from global state, not from this databox.
                behaviour.setSlot(GlobalInfo.slotGameID);
            }
        }

        protected override void onClosePopup()
        {
            PopupFMissionSuccessBehaviour behaviour = popupBehaviour as PopupFMissionSuccessBehaviour;
            // The receive click is read before base close; any other way of closing skips the map.
            if (behaviour != null && behaviour.isReceiveClicked() == true)
            {
                m_bShowMission = true;
            }
            base.onClosePopup();
        }

        protected override void onFinishPopupAction()
        {
            if (m_bShowMission == true)
            {
                var fsm = JobMaker.createFSM<RunActionFSM<PopupFMissionMapAction>>();
                // Unlike PopupDMissionEngageAction's follow-up, this FSM receives the same
                // databox.
                fsm.setDataBox(dataBox);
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
