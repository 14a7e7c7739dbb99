/*
 * Extends the framework's free-spin enter and exit action with steps for leaving free spins.
 * Entering only runs the base behavior. Leaving first resets the clone count of every registered
 * Symbol_GoldScatter to zero, calls Start_Multi_in on the free-spin event and resets the scatter
 * display. It also switches Set_FreeSpinReel off, sets the outline to -1 and restores the normal
 * hit display.
 */
using DG.Tweening;
using UnityEngine;
using SlotFramework;
using galdetra.LanleRex;


namespace galdetra.Slot
{
    public class FSModeEnterExitAction_GoldScatter : FSModeEnterExitAction
    {
        private SlotUI_GoldScatter m_ui;

        public FSModeEnterExitAction_GoldScatter(bool bEnterFSMode) : base(bEnterFSMode)
        {

        }

        protected override void onEnter()
        {
            m_ui = dataBox.getData<SlotUI_GoldScatter>();
            // m_bEnterFSMode comes from the constructor flag, and every exit step runs before
            // base.onEnter.
            if (!m_bEnterFSMode)
            {
                Symbol_GoldScatter.setCloneCount(0);

                m_ui.freespinevent.Start_Multi_in();
                m_ui.hitDisplayBoard.Init_Hitscatter();
                m_ui.freespinevent.Set_FreeSpinReel(false);
                m_ui.hitDisplayBoard.SetOutline(-1);
                m_ui.hitDisplayBoard.Change_NormalHitDisplay(true);

            }

            base.onEnter();
        }
    }
}
