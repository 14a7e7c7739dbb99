/*
 * Queries the slot model for jackpot state and raises at most one of three events, in priority
 * order: jackpot game, entering jackpot spin, leaving jackpot spin. It finishes afterwards whether
 * or not an event fired. The three checks are virtual, so a subclass can replace the model's
 * answers while the priority order stays the same.
 */
namespace galdetra.Slot
{
    using galdetra.LanleRex;
    using UnityEngine;

    public class CheckJackpotModeAction : JMAction
    {
        private SlotModel m_model;
        public CheckJackpotModeAction()
        {
        }

        protected override void onEnter()
        {
            m_model = this.dataBox.getData<SlotModel>();
            if (this.isJackpotGameMode())
            {
                this.triggerEvent(SlotEvent.ENTER_JACKPOTGAME_MODE);
            }
            else if (this.enterJackpotSpinMode())
            {
                this.triggerEvent(SlotEvent.ENTER_JACKPOTSPIN_MODE);
            }
            else if(this.exitJackpotSpinMode())
            {
                this.triggerEvent(SlotEvent.EXIT_JACKPOTSPIN_MODE);
            }
            this.finish();
        }

        protected virtual bool isJackpotGameMode()
        {
            return this.m_model.isJackpotGameMode();
        }

        protected virtual bool enterJackpotSpinMode()
        {
            return this.m_model.enterJackpotSpinMode();
        }

        protected virtual bool exitJackpotSpinMode()
        {
            return this.m_model.exitJackpotSpinMode();
        }
    }
}
