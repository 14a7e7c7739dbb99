/*
 * At spin start, switches the SupernineBells reel backdrop to its spinning effect, skipping when
 * no switcher exists. The base playEffect is not called.
 */
namespace galdetra.Slot
{
    public class SpinStartEffectAction_SupernineBells : SpinStartEffectAction
    {
        public SpinStartEffectAction_SupernineBells() { }

        protected override void playEffect()
        {
            SlotUI_SupernineBells ui = this.dataBox.getData<SlotUI_SupernineBells>();
            
            if(ui.m_slotback_change != null)
                ui.m_slotback_change.Spin_Reeleffect();
        }
    }
}
