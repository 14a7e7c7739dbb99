/*
 * Before the base result clearing runs, this clears the jackpot machine's sticky symbol layer, but
 * only when the slot type is Normal, which is the type set during jackpot play. The layer is
 * cleared when no queued spin remains, which also counts one finished jackpot spin, or when the
 * next spin starts a new stop.
 */
using DG.Tweening;

namespace galdetra.Slot
{
    public class ClearResultAction_MisticCube : ClearResultAction
    {
        private SlotUI_MisticCube ui;
        private SlotModel_MisticCube model;

        public ClearResultAction_MisticCube() { }

        protected override void onEnter()
        {
            ui = dataBox.getData<SlotUI_MisticCube>();
            model = dataBox.getData<SlotModel_MisticCube>();

            var next = model.spinResultMan.getNextSpin();
            var current = model.spinResultMan.getCurrentSpin();

            // Sticky 초기화
            if ((ui.slotType == SlotType.Normal))
            {
                var layer = ui.stopMachine.stickySymbolLayer as StickySymbolLayer_MisticCube;

                if (layer != null)
                {
                    // A null next spin means the results from the last response are used up, so
                    // one more jackpot spin is counted.
                    if (next == null)
                    {
                        model.m_jackpot_spin_count += 1;
                        layer.clear();
                    }
                    else if (next.nRespinCount == 0)
                    {
                        layer.clear();
                    }
                }
            }
            
            base.onEnter();
        }
    }
}
