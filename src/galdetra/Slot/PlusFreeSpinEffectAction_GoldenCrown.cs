/*
 * On entry, caches the GoldenCrown UI from the data box; all other free-spin bonus effect handling
 * is left to the base action.
 */
using SlotFramework;

namespace galdetra.Slot
{
    public class PlusFreeSpinEffectAction_GoldenCrown : PlusFreeSpinEffectAction
    {
        private SlotUI_GoldenCrown m_ui;
        public PlusFreeSpinEffectAction_GoldenCrown() : base()
        {

        }

        override protected void onEnter()
        {
            m_ui = dataBox.getData<SlotUI_GoldenCrown>();

            base.onEnter();
        }

    }
}
