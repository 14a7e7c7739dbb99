/*
 * Removes the highlighted single pay line and hides all lines, skipping both when the SlotUI has
 * no pay-line renderer, then finishes immediately.
 */
namespace galdetra.Slot
{
    using galdetra.LanleRex;
    using UnityEngine;

    public class ClearPayLineResultAction : JMAction
    {
        public ClearPayLineResultAction()
        {
        }

        protected override void onEnter()
        {
            SlotUI slotUI = this.dataBox.getData<SlotUI>();
            if(slotUI.payLineRenderer != null)
            {
                slotUI.payLineRenderer.ClearSingleLine();
                slotUI.payLineRenderer.ShowAllLine(false);
            }
            this.finish();
        }
    }
}
