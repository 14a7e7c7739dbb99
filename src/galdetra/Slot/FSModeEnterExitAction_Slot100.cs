/*
 * Wraps the framework's free-spin mode switch with Slot100 visuals. Entering turns the free-spin
 * background effect on. Exiting turns it off and empties the sticky symbol layer. Both then run
 * the base handler.
 */
using galdetra;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
    public class FSModeEnterExitAction_Slot100 : FSModeEnterExitAction
    {
        public FSModeEnterExitAction_Slot100(bool bEnterFSMode) : base(bEnterFSMode)
        {
            m_bEnterFSMode = bEnterFSMode;
        }

        protected override void onEnterFreespinMode()
        {
            SlotUI_Slot100 slotUI = dataBox.getData<SlotUI_Slot100>();
            SlotModel slotModel = dataBox.getData<SlotModel>();

            slotUI.slotback_chg.Set_freespinEffect(true);
			
			base.onEnterFreespinMode();
        }

        protected override void onExitFreespinMode()
        {
            SlotUI_Slot100 slotUI = dataBox.getData<SlotUI_Slot100>();
            SlotModel slotModel = dataBox.getData<SlotModel>();

            slotUI.slotback_chg.Set_freespinEffect(false);
			
			// Clearing here drops any stickies left from the last respin, so they do not carry
			// into normal play.
			slotUI.machine.stickySymbolLayer.clear();
			
			base.onExitFreespinMode();
        }
    }
}
