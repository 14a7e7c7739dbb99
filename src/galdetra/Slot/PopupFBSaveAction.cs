/*
 * Shows the level and coin from SignInFBData and reports the user's choice as an event:
 * CommonEvent.OK when the popup's OK was clicked, CommonEvent.CANCEL otherwise.
 */
using UnityEngine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    // SignInFBData(♂)⇒PopupFBSaveBehaviour(♀)
    public class PopupFBSaveAction : PopupABAction
    {
        private bool m_bClickOK;

        public PopupFBSaveAction() : base(AssetDefine.PREFAB_POPUP_FBSAVE)
        {
        }

        protected override void initPopup()
        {
            m_bClickOK = false;
            PopupFBSaveBehaviour behaviour = popupBehaviour as PopupFBSaveBehaviour;
            if (behaviour != null)
            {
                SignInFBData signInFBData = dataBox.getData<SignInFBData>();
                behaviour.setInfo(signInFBData.level, signInFBData.coin);
            }
        }

        protected override void onClosePopup()
        {
            PopupFBSaveBehaviour behaviour = popupBehaviour as PopupFBSaveBehaviour;
            if (behaviour != null)
            {
                // The choice is captured before base close runs.
                m_bClickOK = behaviour.isClickOK();
            }
            base.onClosePopup();
        }

        /// <summary>
        /// Triggers OK or CANCEL instead of calling base.onFinishPopupAction, so the listener
        /// decides what follows. A missing behaviour counts as CANCEL.
        /// </summary>
        protected override void onFinishPopupAction()
        {
            if (m_bClickOK == true)
            {
                triggerEvent(CommonEvent.OK);
            }
            else
            {
                triggerEvent(CommonEvent.CANCEL);
            }
        }
    }
}
