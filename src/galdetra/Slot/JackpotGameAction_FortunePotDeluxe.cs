/*
 * Runs the jackpot mini-game for the current spin. It reads the jackpot type from the current spin
 * result and starts the jackpot manager on the jackpotMode object with that type.
 */
using System;
using Telsavex.Dar2.SlotMachine;
using galdetra.LanleRex;

namespace galdetra.Slot
{
    public class JackpotGameAction_FortunePotDeluxe : JMAction
    {
        public JackpotGameAction_FortunePotDeluxe() : base() { }

        protected override void onEnter()
        {
            SlotModel slotModel = (SlotModel)dataBox.getData<SlotModel>();
            SingleSpinResultInfo spinInfo = slotModel.spinResultMan.getCurrentSpin();
            Telsavex.Dar2.SlotMachine.Jackpot.Type eGameJackpotType = spinInfo.eJackpotType;

            SlotUI_FortunePotDeluxe slotUI = dataBox.getData<SlotUI_FortunePotDeluxe>();

            JackpotGameManager_FortunePotDeluxe jackpotMode = slotUI.jackpotMode.GetComponent<JackpotGameManager_FortunePotDeluxe>();
            // The action finishes only when the jackpot manager invokes this callback, so the flow
            // waits for the whole mini-game.
            jackpotMode.startJackpot(eGameJackpotType, () =>
            {
                finish();
            });
        }
    }
}
