/*
 * Asks the model which mode follows. Free-spin takes priority and raises NEXT_SPIN_IS_FREESPIN,
 * otherwise a bonus-game entry raises ENTER_BONUSGAME_MODE; with neither, nothing is raised, and
 * the action always finishes.
 */
namespace galdetra.Slot
{
    using galdetra.LanleRex;
    public class CheckNextSpinModeAction : JMAction
    {
        public CheckNextSpinModeAction()
        {
        }

        protected override void onEnter()
        {
            SlotModel slotModel = this.dataBox.getData<SlotModel>();
            if (slotModel.isFreespinMode())
            {
                this.triggerEvent(SlotEvent.NEXT_SPIN_IS_FREESPIN);
            }
            else if (slotModel.enterBonsuGameMode())
            {
                this.triggerEvent(SlotEvent.ENTER_BONUSGAME_MODE);
            }
            this.finish();
        }
    }
}
