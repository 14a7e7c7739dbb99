/*
 * Pay line result step for SupernineBells. When asked to show the hit effect, it switches the reel
 * backdrop to its hit state; when asked to hide, it leaves the backdrop as is.
 */
using DG.Tweening;


using SlotFramework;

using SlotMachine = galdetra.Slot.SlotMachine;

namespace galdetra.Slot
{
    public class TotalPayLineResultAction_SupernineBells : TotalPayLineResultAction
    {
        private SlotUI_SupernineBells ui;

        public TotalPayLineResultAction_SupernineBells(float fDuration) : base(fDuration) { }

        protected override void onEnter()
        {
            // Cached before base.onEnter so ui is already set if playHitEffect runs during it.
            ui = dataBox.getData<SlotUI_SupernineBells>();

            base.onEnter();
        }

        protected override void playHitEffect(bool bShow)
        {
            if (bShow)
            {
                ui.m_slotback_change.Hit_Reeleffect();
                
            }
        }
    }
}
