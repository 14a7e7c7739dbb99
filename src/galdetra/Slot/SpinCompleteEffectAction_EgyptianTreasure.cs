/*
 * After a normal EgyptianTreasure spin, moves the treasure gauge toward the spin's count. A rise
 * flies effects from the winning cells to the gauge, then refreshes its display two seconds later
 * before finishing. A drop is applied and shown at once. An unchanged count, or any non-normal
 * spin, finishes straight away.
 */
namespace galdetra.Slot
{
    using System.Collections.Generic;
    using DG.Tweening;
    using galdetra.LanleRex;
    using UnityEngine;
    using SlotFramework;
    using Telsavex.Dar2.SlotMachine;

    public class SpinCompleteEffectAction_EgyptianTreasure : SpinCompleteAction
    {
        private SlotModel_EgyptianTreasure m_model;
        private SlotUI_EgyptianTreasure m_ui;
        private Guage_EgyptianTreasure m_guage;
        protected override void onEnter()
        {
            // The base completion step runs before any EgyptianTreasure data is read.
            OnSpinComplete();
            m_model = dataBox.getData<SlotModel_EgyptianTreasure>();
            m_ui = dataBox.getData<SlotUI_EgyptianTreasure>();
            m_guage = m_ui.guageTreasure;
            
            SingleSpinResultInfo_EgyptianTreasure currentSpin = m_model.spinResultMan.getCurrentSpin();
            if (currentSpin.eSpinMode == SpinMode.Normal)
            {
                normalSpinMode(currentSpin);
            }
            else
            {
                finish();
            }
        }



        private void normalSpinMode(SingleSpinResultInfo_EgyptianTreasure currentSpin)
        {
            bool bEffectHit = false;
            int prevTreasureCount = m_ui.guageTreasure.getCurTreasureCount();
            int nextTreasureCount = currentSpin.nCurTreasureCount;
            int addTreasureCount = nextTreasureCount - prevTreasureCount;
            if (addTreasureCount > 0)
            {
                SlotCells cells = new SlotCells();
                StoppableMachine machine = m_ui.stopMachine;
                List<_WinningInfo> lstWinningInfo = currentSpin.payLineResult.lstWinningInfo;
                for (int i = 0; i < lstWinningInfo.Count; i++)
                {
                    int symbol = m_model.getPaylineSymbolID(lstWinningInfo[i].lstWinningCell);
                    // Only lines whose symbol id lies from PIC1 to PIC4 send effects, and every
                    // cell of such a line becomes one start point.
                    if (symbol >= SymbolDefine.PIC1 && symbol <= SymbolDefine.PIC4)
                    {
                        for (int j = 0; j < lstWinningInfo[i].lstWinningCell.Count; j++)
                        {
                            cells.Add(lstWinningInfo[i].lstWinningCell[j].nCol, lstWinningInfo[i].lstWinningCell[j].nRow);
                        }
                    }
                }
                Guage_EgyptianTreasure guage = m_ui.guageTreasure;
                List<Vector2> effectPositions = new List<Vector2>();
                for (int i = 0; i < cells.Count; i++)
                {
                    // Each cell's rectangle is read in canvas space, and its center is used as the
                    // effect's start point.
                    Rect rcCanvas = machine.getSymbolRectInCanvas(cells[i].c, cells[i].r);
                    effectPositions.Add(rcCanvas.center);
                }

                
                // The stored count changes now, while the displayed count waits for
                // updateTreasureCount in the 2 s delayed call below.
                m_guage.setCurTreasureCount(nextTreasureCount);
                m_guage.flyEffects(effectPositions.ToArray(), 1.0f);
                bEffectHit = true;
            }
            else if (addTreasureCount < 0)
            {
                m_guage.setCurTreasureCount(nextTreasureCount);
                m_guage.updateTreasureCount();
            }
            // The 2 s wait still happens when no qualifying line supplied a position.
            if (bEffectHit)
            {
                DOVirtual.DelayedCall(2f, () =>
                {
                    m_ui.guageTreasure.updateTreasureCount();
                    finish();
                });
            }
            else
            {
                finish();
            }
        }
	}
}
