/*
 * Prepares the bottom bar. It sets the default total bet, turns the fast-spin button off, and
 * finishes at once.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;
namespace galdetra.Slot
{
    public class InitBottomUIAction_CandyRush : InitBottomUIAction
    {
        public InitBottomUIAction_CandyRush()
        {
        }

        override protected void onEnter()
        {
            setDefaultTotalBet();
            SlotUI slotUI = dataBox.getData<SlotUI>();            
            slotUI.bottomUI.setFastButtonOnOff(false);
            finish();
        }
    }
}
