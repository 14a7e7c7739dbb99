/*
 * Shows the combined pay-line win for the finished spin. It first clears the line renderer and
 * stops all symbol animations. When winning line numbers exist, it draws lines or dims symbols by
 * the UI's show type, then plays the hit sound, symbol effects and bottom text. It ends after
 * m_fDuration; with no winning lines it hands off to onNoHit.
 */
using UnityEngine;

namespace galdetra.Slot
{
    public class TotalPayLineResultAction_WrathOfZeus : TotalPayLineResultAction
    {
        public TotalPayLineResultAction_WrathOfZeus(float fDuration) : base(fDuration)
        {
        }

        protected override void onEnter()
        {
            m_model = dataBox.getData<SlotModel>();

            SlotUI ui = dataBox.getData<SlotUI>();
            m_machine = ui.machine;
            PayLineRenderer payLineRenderer = ui.payLineRenderer;
            // Runs before the winning line list below is checked.
            getTotalPayNumber();
            if (payLineRenderer != null)
            {
                payLineRenderer.ClearSingleLine();
                payLineRenderer.ShowAllLine(false);
            }

            m_machine.stopAllSymbolAni();
            bool bPlayHitEffect = false;
            SlotFramework.PayLineWinInfo payLineWinInfo = getTotalPayline();
            if (m_listPayLineNunber != null && m_listPayLineNunber.Count > 0)
            {
                // Line and LineWithBox only draw lines, LineWithDim draws and dims, and
                // SameSymbolsWithDim and BlockWithDim only dim. Any other type does neither.
                if (ui.ePaylineShowType == PaylineShowType.Line ||
                    ui.ePaylineShowType == PaylineShowType.LineWithBox)
                {
                    ui.payLineRenderer.ShowAllLines(m_listPayLineNunber);
                }
                if (ui.ePaylineShowType == PaylineShowType.LineWithDim)
                {
                    ui.payLineRenderer.ShowAllLines(m_listPayLineNunber);
                    m_machine.makeAllSymbolsDimmed();
                }
                if (ui.ePaylineShowType == PaylineShowType.SameSymbolsWithDim ||
                    ui.ePaylineShowType == PaylineShowType.BlockWithDim)
                {
                    m_machine.makeAllSymbolsDimmed();
                }
                SlotFramework.SoundManager.PlayFX("hit");
                // Symbol effects play only when the total win info has at least one cell.
                if (payLineWinInfo != null && payLineWinInfo.slotCells.Count > 0)
                {
                    playSymbolEffect(payLineWinInfo.slotCells);
                }
                SetBottomText();

                bPlayHitEffect = true;
            }

            if (bPlayHitEffect)
            {
                playHitEffect();
                // The end tween is kept in m_tweenEnd. When it fires, onEndEffect runs before
                // finish.
                m_tweenEnd = DG.Tweening.DOVirtual.DelayedCall(m_fDuration, () =>
                {
                    onEndEffect();
                    finish();
                });
            }
            else
            {
                onNoHit();
            }
        }
    }
}
