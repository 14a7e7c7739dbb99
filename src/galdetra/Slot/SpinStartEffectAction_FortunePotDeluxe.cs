/*
 * Plays the spin-start effect only in free-spin mode; normal spins start with no effect.
 */
using SlotFramework;

namespace galdetra.Slot
{
    public class SpinStartEffectAction_FortunePotDeluxe : SpinStartEffectAction
    {
        public SpinStartEffectAction_FortunePotDeluxe() : base() { }

        protected override void
        playEffect()
        {
            SlotModel slotModel = dataBox.getData<SlotModel>();
            if (slotModel.currentSpinMode == SpinMode.Freespin)
            {
                base.playEffect();
            }
        }
    }
}
