/*
 * Overrides playEffect without calling the base; it only fetches the slot UI and tests its
 * background changer.
 */
using SlotFramework;
using Telsavex.Dar2.SlotMachine;

namespace galdetra.Slot {
	public class SpinStartEffectAction_Frankenstein : SpinStartEffectAction
    {
		public SpinStartEffectAction_Frankenstein() {
		}

		protected override void playEffect() {
			SlotUI_Frankenstein ui = dataBox.getData<SlotUI_Frankenstein>( );

            if (ui.m_slotback_change != null)
            {
            }
		}
	} // SpinStartEffectAction_Frankenstein
} // galdetra.Slot
