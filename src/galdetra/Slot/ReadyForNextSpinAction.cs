/*
 * Decides what happens after a spin's results are shown. It clears the slot UI's jackpot state,
 * then either hands over to the next autospin or restores the manual controls and finishes.
 */
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class ReadyForNextSpinAction : JMAction
    {
        public ReadyForNextSpinAction()
        {
        }

        protected override void onEnter()
        {
            SlotUI slotUI = dataBox.getData<SlotUI>();
            SlotModel slotModel = dataBox.getData<SlotModel>();

            slotUI.SetGetJackPot(false, 0);
            if (slotUI.bottomUI != null)
            {
                
                // With autospins remaining, the READY_NEXT_SPIN_AUTO event is raised and the
                // method returns without calling finish. When the count has reached 0, autospin is
                // switched off and the controls are restored.
                if (slotUI.bottomUI.isAutoSpin())
                {
                    if (slotUI.bottomUI.Get_Remain_AutospinCount() > 0)
                    {
                        triggerEvent(SlotEvent.READY_NEXT_SPIN_AUTO);
                        return;
                    }
                    slotUI.bottomUI.setAutoSpin(false);

                    // In jackpot mode the money-change block is left as it is and only the auto
                    // button is turned back on.
                    if (MachineStatus.bJackpotMode == false)
                    {
                        slotUI.bottomUI.setMoneyChangeButton_Block_Mode(false);
                    }
                    else
                    {
                        slotUI.bottomUI.setAutoButtonOnOff(true);
                    }
                }
                else if (MachineStatus.bJackpotMode == false)
                {
                    HomeModel homeModel = globalDataBox.getData<HomeModel>();
                    long llMaxBetSize = homeModel.getMaxBetByLevel(GlobalInfo.userinfo.level);
                    // The money-change block is left unchanged only when the lowest bet index
                    // still costs more than the level's maximum bet.
                    if (slotModel.getCurrentCoinSizeIndex() == 0 && slotModel.getCurrentTotalBet() > llMaxBetSize)
                    {
                    }
                    else
                    {
                        slotUI.bottomUI.setMoneyChangeButton_Block_Mode(false);
                    }

                }
                else
                {
                    slotUI.bottomUI.setAutoButtonOnOff(true);
                }
            }

            finish();
        }


        /// <summary>
        /// Notice를 BALANCE → WIN 으로 바꾼다.
        /// </summary>
        protected virtual void SetBottomText()
        {
            SlotUI slotUI = dataBox.getData<SlotUI>();
            SlotModel slotModel = dataBox.getData<SlotModel>();
            slotUI.bottomUI.getUI_NoticeText().text = "WIN";
        }
    }
}
