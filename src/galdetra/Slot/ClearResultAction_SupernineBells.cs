/*
 * Resets the SupernineBells reel background effect first, then runs the base clear-result
 * behaviour, so the effect is already off when the base clear runs.
 */
using DG.Tweening;
using galdetra;

namespace galdetra.Slot
{
    public class ClearResultAction_SupernineBells : ClearResultAction
    {
        private SlotUI_SupernineBells ui;

        protected override void onEnter()
        {
            ui = dataBox.getData<SlotUI_SupernineBells>();
            ui.m_slotback_change.Init_Reeleffect();
            base.onEnter();
        }
    }
}
