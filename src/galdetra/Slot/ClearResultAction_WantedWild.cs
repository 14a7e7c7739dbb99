/*
 * Clears the per-spin visuals, and how much it clears depends on the spin queued after the current
 * one. If that spin is a respin, only the result and the WILD2 animations are cleared. The sticky
 * layer and the PIC2/PIC3 animations stay in place for the respin. With no next spin, or one
 * without respins, the sticky layer, both symbol groups and the result are all cleared. Every
 * branch ends with finish().
 */
using SlotFramework;
using galdetra.LanleRex;
using DG.Tweening;
using UnityEngine;

using UnityEngine.UI;


namespace galdetra.Slot
{
    public class ClearResultAction_WantedWild : ClearResultAction
    {
        /// <summary>
        /// Cached in onEnter because both clear helpers read ui.machine.
        /// </summary>
        SlotUI_WantedWild ui;
        SlotModel_WantedWild model;
        protected override void onEnter()
        {
            ui = dataBox.getData<SlotUI_WantedWild>();
            model = dataBox.getData<SlotModel_WantedWild>();

            StickySymbolLayer_WantedWild sticky = ui.stopMachine.stickySymbolLayer as StickySymbolLayer_WantedWild;

            SingleSpinResultInfo info = model.spinResultMan.getNextSpin();
            if (info == null)
            {
                sticky.clear();
                Clear_P2P3Symbol();
                Clear_S2Symbol();
                clearResult();

                finish();
            }
            else if (info.nRespinCount > 0)
            {
                // The sticky layer is not cleared here, so the held PIC2/PIC3 symbols carry into
                // the respin.
                clearResult();
                Clear_S2Symbol();
                finish();
            }
            else
            {
                sticky.clear();
                Clear_P2P3Symbol();
                Clear_S2Symbol();
                clearResult();

                finish();
            }
        }

        /// <summary>
        /// Stops the animations on every PIC2/PIC3 cell. A cell whose symbol is not a
        /// Symbol_P2P3_WantedWild fails the cast and is skipped.
        /// </summary>
        void Clear_P2P3Symbol()
        {
            SlotCells cells = ui.machine.getAllCells(new int[] { SymbolDefine.PIC2, SymbolDefine.PIC3 });

            for (int i=0; i< cells.Count; i++)
            {
                int c = cells[i].c, r = cells[i].r;
                var symbol = ui.machine.getSymbol(c, r);

                var p2p3 = symbol as Symbol_P2P3_WantedWild;
                if (p2p3 != null)
                {
                    p2p3.WildStopAllPlay();
                }
            }
        }

        /// <summary>
        /// Works like Clear_P2P3Symbol but for WILD2 cells, through Symbol_W2_WantedWild.
        /// </summary>
        void Clear_S2Symbol()
        {
            SlotCells cells = ui.machine.getAllCells(new int[] { SymbolDefine.WILD2 });

            for (int i=0; i< cells.Count; i++)
            {
                int c = cells[i].c, r = cells[i].r;
                var symbol = ui.machine.getSymbol(c, r);

                var p2p3 = symbol as Symbol_W2_WantedWild;
                if (p2p3 != null)
                {
                    p2p3.ScattertopAllPlay();
                }
            }
        }
    }
}
