/*
 * Clears the previous result display and switches off the hit and coin background effects. The
 * sticky layer is kept only when the queued next spin is a respin, meaning nRespinCount is above
 * 0. With no next spin, or a fresh one, the stickies are cleared as well. Every path ends with
 * finish.
 */
using galdetra;
using Telsavex.Dar2.SlotMachine;
using DG.Tweening;

namespace galdetra.Slot
{
    public class ClearResultAction_Slot100 : ClearResultAction
    {
        private SlotUI_Slot100 ui;
        private SlotModel_Slot100 model;

        protected override void onEnter()
        {
            ui = dataBox.getData<SlotUI_Slot100>();
            model = dataBox.getData<SlotModel_Slot100>();

            StickySymbolLayer stickyLayer = ui.stopMachine.stickySymbolLayer;
            SingleSpinResultInfo nextSpinResult = model.spinResultMan.getNextSpin();
  
            ui.slotback_chg.Set_HitEffect(false);
            ui.slotback_chg.Set_CoinEffect(false);

            if (nextSpinResult == null)
            {
                stickyLayer.clear();
                clearResult();
                finish();
            }
            else
            {
                // Stickies stay for a respin so the symbols held by CheckNextRespinAction_Slot100
                // remain in place.
                if (nextSpinResult.nRespinCount > 0)
                {
                    clearResult();
                    finish();
                }
                else
                {
                    stickyLayer.clear();
                    clearResult();
                    finish();
               }
            }
        }
    }
}
