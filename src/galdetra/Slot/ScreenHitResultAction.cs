/*
 * Shows a scatter-style hit across the whole screen. It clears old lines and animations, then
 * finds every cell holding the first special symbol of the current spin. Those cells are
 * highlighted according to the UI's pay-line show type, and the hit animation and sound play. The
 * action stays active for m_fDuration seconds before finishing; with no current spin or no special
 * symbol it finishes at once. The cell lookup, the symbol effect and the extra effect are virtual
 * hooks for subclasses.
 */
namespace galdetra.Slot
{
    using galdetra.LanleRex;
    using System.Collections.Generic;
    using UnityEngine;
    using DG.Tweening;
    public class ScreenHitResultAction : JMAction
    {
        protected SlotModel m_model;
        protected SlotMachine m_machine;
        protected SlotUI m_slotUI;
        /// <summary>
        /// Seconds the hit stays on screen; it also sets how many times the hit animation loops.
        /// </summary>
        protected float m_fDuration = 2f;

        public ScreenHitResultAction()
        {
            this.m_fDuration = 2f;
        }

        public ScreenHitResultAction(float fDuration)
        {
            this.m_fDuration = fDuration;
        }

        protected virtual void ClearSymbolAndLine()        // 이전의 건 삭제
        {
            if (this.m_slotUI.payLineRenderer != null)
            {
                this.m_slotUI.payLineRenderer.ClearSingleLine();
                this.m_slotUI.payLineRenderer.ShowAllLine(false);
            }
            this.m_machine.stopAllSymbolAni();
        }

        protected override void onEnter()
        {
            this.m_model = this.dataBox.getData<SlotModel>();
            this.m_slotUI = this.dataBox.getData<SlotUI>();
            this.m_machine = this.m_slotUI.machine;

            // Clearing runs before the lookup, so even a spin without a scatter leaves the board
            // with no lines or symbol animations.
            this.ClearSymbolAndLine();

            SlotFramework.SlotCells screenHitAllCells = getPlayScreenHitSymbols();         // 당첨된 것들의 Cell정보
            if (screenHitAllCells != null)
            {
                // 이펙트 효과
                if (this.m_slotUI.ePaylineShowType == PaylineShowType.LineWithBox && this.m_slotUI.payLineRenderer != null)       //LineWithBox.    동시당첨 심볼에 이펙트효과
                {
                    // LineWithBox draws boxes around every hit cell at once.
                    this.m_slotUI.payLineRenderer.ShowSymbolRect(screenHitAllCells);
                }

                // Dim show types darken all symbols before the hit cells are animated.
                if (this.m_slotUI.ePaylineShowType == PaylineShowType.SameSymbolsWithDim || this.m_slotUI.ePaylineShowType == PaylineShowType.BlockWithDim || this.m_slotUI.ePaylineShowType == PaylineShowType.LineWithDim)
                {
                    this.m_machine.makeAllSymbolsDimmed();
                }
                playSymbolEffect(screenHitAllCells);

                playEffect();
                
                // Finish is deferred so the hit stays visible, e.g. for the default 2 s.
                DG.Tweening.DOVirtual.DelayedCall(this.m_fDuration, ()=> {
                    this.finish();
                });
            }
            else
            {
                this.finish();
            }
        }

        protected virtual SlotFramework.SlotCells getPlayScreenHitSymbols()
        {
            SingleSpinResultInfo currentSingleResult = this.m_model.spinResultMan.getCurrentSpin();

            if (currentSingleResult == null)
            {
                return null;
            }
            
            
            List<Telsavex.Dar2.SlotMachine._SpecialSymbolInfo> specialSymbols = currentSingleResult.payLineResult.lstSpecialSymbolInfo;      // scatter 당첨 심벌 정보
            if (specialSymbols != null && specialSymbols.Count > 0)
            {
                // Only the first special-symbol entry is used; its symbol id is passed to
                // getAllCells to collect the machine's cells for that symbol.
                return this.m_machine.getAllCells(specialSymbols[0].nSymbolId);     // 스캐터 심벌의 id를 가져 오는 것
            }
            return null;
        }

        protected virtual void playSymbolEffect(SlotFramework.SlotCells cells)
        {
            // Duration divided by 1 s and truncated gives the loop count: 2 s gives 2, 2.5 s gives
            // 2, and anything under 1 s gives 0.
            int nPlayCount = (int)(this.m_fDuration/1f);
            this.m_machine.playSymbolAniWithSlotCells(cells, SymbolAniDef.HIT, nPlayCount,true);                // SymbolAniDef.HIT = "hit"
            SlotFramework.SoundManager.PlayFX(AssetDefine.SFX_SCATTER_HIT);                     // hit 리소스
        }

        /// <summary>
        /// Empty hook called after the symbol effect; subclasses add extra visuals here.
        /// </summary>
        protected virtual void playEffect()
        {
            // nothing..
        }
    }
}
