/*
 * Tells the user the current total bet needs a higher level, using the base message popup. onEnter
 * builds the message from HomeModel's minimum level for the slot's current total bet. It labels
 * the second button by whether a lounge pass is in use. onCancel then either opens the lounge
 * after the base cancel, or closes the popup and opens the coin shop, finishing only when that
 * shop FSM ends.
 */
using UnityEngine;
using galdetra.LanleRex;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
    // HomeModel(♂)⇒SelectLevelPopup(♀)
    public class PopupImpossibleBetAction : PopupMsgAction
    {
        private bool m_bHavePass;

        /// <summary>
        /// The cancel label passed here is replaced in onEnter.
        /// </summary>
        public PopupImpossibleBetAction() : base(MsgPopupType.NOTICE, string.Empty, "OK", "TAKE ME\nLOUNGE")
        {
            setSoundType(PopupSoundType.Alert);
        }

        protected override void onEnter()
        {
            // 현재 베팅을 위한 정보 refresh
            HomeModel homeModel = globalDataBox.getData<HomeModel>();
            SlotModel slotModel = dataBox.findData<SlotModel>();

            // The message is rebuilt on each entry, so the level shown matches the bet selected at
            // that moment.
            m_strMessage = "The selected bet level" + "\n" +
            " is available at <color=#ffc000>LEVEL </color><color=#05d9ff>" + homeModel.getMinLevelForBet(slotModel.getCurrentTotalBet()) + ".</color>" + "\n\n" +
            "All bet levels are unlocked" + "\n" +
            " in <color=#ffc000>BOOMBOOM LOUNGE.</color>";

            m_bHavePass = globalDataBox.getData<HomeModel>().isUsingLoungePass();
            if(m_bHavePass)
            {
                m_strCancelBtn = "TAKE ME\nLOUNGE";
            }
            else
            {
                m_strCancelBtn = "GET\nLOUNGE PASS";
            }

            base.onEnter();
        }

        public override void onCancel()
        {
            if (m_bHavePass)
            {
                base.onCancel();
                this.openBoomBoomLounge();
            }
            else
            {
                // 바로 상점을 띄운다.
                onPopupClose();

                // Base onCancel is bypassed on this path, so finish comes from the shop FSM's end
                // event.
                var fsm = JobMaker.createFSM<DisplayCoinShopFSM>(DispCoinShopTab.Coin_Auto, "loungepass_guide");
                fsm.setDataBox(dataBox);
                fsm.startFSM();
                fsm.endFSM.addEventListener(JMEvent.FSM_FINISHED, (arg)=>
                {
                    finish();
                });
            }
        }

        private void openBoomBoomLounge()
        {
           SlotUtil.openLounge();
        }
    }
}
