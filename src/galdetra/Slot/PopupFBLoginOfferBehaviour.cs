/*
 * Offer popup that shows a coin reward and, on onClickConnect, starts the login FSM and closes
 * itself when that FSM finishes.
 */
using SlotFramework;
using UnityEngine;
using UnityEngine.UI;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class PopupFBLoginOfferBehaviour : PopupBehaviour
    {
        public GameObject _TxtCoin;

        Text m_txtCoin = null;

        public override void OnCreate()
        {
            base.OnCreate();

            // Without a coin object, setCoin does nothing.
            if (_TxtCoin != null)
            {
                m_txtCoin = _TxtCoin.GetComponent<Text>();
            }
        }

        public void setCoin(long coin)
        {
            if (m_txtCoin != null)
            {
                m_txtCoin.text = CurrencyFormatter.formatNumber(coin) + "c";
            }
        }

        public void onClickConnect()
        {
            FBLoginFSM fsm = JobMaker.createFSM<FBLoginFSM>();
            fsm.setDataBox(m_sceneDataBox);

            fsm.startFSM();
            // The popup stays open if the FSM reports it was restarted; otherwise it closes when
            // the FSM finishes.
            fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, (EventArg arg) =>
                {
                    if (fsm.isRestarted() == false)
                    {
                        this.closePopup();
                    }
                });
        }
    }
}
