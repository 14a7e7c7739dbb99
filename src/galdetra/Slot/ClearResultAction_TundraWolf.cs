/*
 * Clears the last spin's result through the base clearResult and also empties the sticky symbol
 * layer, except when the next queued result is a respin. Wilds pinned for a respin therefore
 * survive into it, and they are dropped when no result is queued or the next one starts a new
 * spin. finish is called on every path.
 */
namespace galdetra.Slot
{
    using Telsavex.Dar2.SlotMachine;
    using SlotFramework;
    using UnityEngine;

    public class ClearResultAction_TundraWolf : ClearResultAction
    {
        private SlotUI_TundraWolf ui;
        private SlotModel_TundraWolf model;

        protected override void onEnter()
        {
            this.ui = this.dataBox.getData<SlotUI_TundraWolf>();
            this.model = this.dataBox.getData<SlotModel_TundraWolf>();

            var stickObj = ui.stopMachine.stickySymbolLayer;

            var nextInfo = model.spinResultMan.getNextSpin();
            if (nextInfo == null)
            {
                stickObj.clear();
                base.clearResult();                
                finish();
            }
            else
            {
                if (nextInfo.nRespinCount > 0)
                {
                    base.clearResult();
                    finish();         
                }
                else
                {
                    stickObj.clear();
                    base.clearResult();
                    finish();
                }
            }
        }
    }
}
