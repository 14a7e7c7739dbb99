/*
 * Spin-complete action that, outside free spins, plays a "complete" animation when WILD2 is the
 * main symbol on reel 2, row 0. It finishes after that animation, or at once when nothing plays.
 */
using SlotFramework;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot
{
	public class SpinCompleteEffectAction_FortunePot : SpinCompleteAction
    {
		public SpinCompleteEffectAction_FortunePot() : base()
		{
		}

		protected override void onEnter()
        {
            this.OnSpinComplete();

            var slotModel = dataBox.getData<SlotModel>();

            bool bWillPlayRealEffect = false;
            if(slotModel.currentSpinMode != SpinMode.Freespin)
            {
                var machine = dataBox.getData<SlotUI>().stopMachine;
                Symbol symbol = machine.getMainSymbol(2, 0);
                if (symbol != null && symbol.nSymbolID == SymbolDefine.WILD2)
                {
                    // When Play returns true, finish is left to the animation callback. When it
                    // returns false, the check below finishes immediately.
                    bWillPlayRealEffect = symbol.Play("complete", 1, false, ()=>
                    {
                        finish();
                    });
                }
            }

            if (bWillPlayRealEffect == false)
            {
                this.finish();
            }
        }
    }
}
