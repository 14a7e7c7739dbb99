/*
 * Spin-start effect that plays only in free spins. Normal spins skip the base effect entirely.
 */
using Telsavex.Dar2.SlotMachine;
using SlotFramework;

namespace galdetra.Slot
{
	public class SpinStartEffectAction_FortunePot : SpinStartEffectAction
    {
		public SpinStartEffectAction_FortunePot() : base()
		{
        }

        protected override void playEffect()
        {
            var slotModel = dataBox.getData<SlotModel>();
            if(slotModel.currentSpinMode == SpinMode.Freespin)
            {
                base.playEffect();
            }
        }
    }
}
