/*
 * Plays the free-spin entry effect. It fades out the BGM and after half a second triggers each
 * scatter symbol found in the current spin's multiplier list, one per second in column-then-row
 * order. It finishes one second after the last trigger. ScatterEffect and CheckBonusSymbol both
 * read the ui and model fields cached in onEnter.
 */
using DG.Tweening;
using SlotFramework;
using UnityEngine;

namespace galdetra.Slot
{
    public class EffectFreeSpinModeEnterAction_WrathOfZeus : galdetra.LanleRex.JMAction
    {
        SlotUI_WrathOfZeus ui;
        SlotModel_WrathOfZeus model;

        public EffectFreeSpinModeEnterAction_WrathOfZeus() : base() { }

        protected override void onEnter()
        {
            ui = dataBox.getData<SlotUI_WrathOfZeus>();
            model = dataBox.getData<SlotModel_WrathOfZeus>();

            SoundManager.FadeOutBGM(1);
            DG.Tweening.DOVirtual.DelayedCall(0.5f, () =>
            {
                ScatterEffect();
            }, true);
        }

        void ScatterEffect()
        {
            // Counts scheduled triggers; it sets both each trigger's delay and the final finish
            // delay.
            int ballSymCount = 0;

            for (int c = 0; c < ui.machine.reelCount; c++)
            {
                for (int r = 0; r < ui.machine.reelRowCount; r++)
                {
                    int R = r; int C = c;
                    bool check = CheckBonusSymbol(C, R);
                    // Loop bounds come from ui.machine, but the symbol is fetched from
                    // ui.stopMachine.
                    Symbol symbol = ui.stopMachine.getSymbol(C, R);
                    if (symbol != null&& check)
                    {
                        if(symbol.symbolData.id == SymbolDefine.SCATTER1 || symbol.symbolData.id == SymbolDefine.SCATTER2)
                        {
                            // Each qualifying symbol fires at 1 s times its order, so with three
                            // matches the triggers fire 0, 1 and 2 seconds after ScatterEffect
                            // starts.
                            DOVirtual.DelayedCall((1f*ballSymCount), () =>
                            {
                                // The id is read again when the delay elapses, so the component
                                // chosen follows the symbol's id at that moment.
                                if (symbol.symbolData.id == SymbolDefine.SCATTER1)
                                {
                                    Symbol_S1_WrathOfZeus symS1 = symbol.GetComponent<Symbol_S1_WrathOfZeus>();
                                    if (symS1 != null)
                                    {
                                        symS1.settrigger();
                                        SoundManager.PlayFX("free");
                                    }

                                }
                                else
                                {
                                    Symbol_S2_WrathOfZeus symS2 = symbol.GetComponent<Symbol_S2_WrathOfZeus>();
                                    if (symS2 != null)
                                    {
                                        symS2.settrigger();
                                        SoundManager.PlayFX("free");
                                    }
                                }
                            }, true);
                            ballSymCount++;
                        }
                    }
                }
            }

            // With three matches, finish runs at 3 + 1 = 4 seconds; with none, it still runs after
            // 1 second.
            DOVirtual.DelayedCall((1f * ballSymCount) + 1, () =>
            {
                finish();
            }, true);
        }
        /// <summary>
        /// Linear search of the current spin's lstMultipliers for an entry at this column and row;
        /// returns true on the first match.
        /// </summary>
        bool CheckBonusSymbol(int c,int r)
        {
            SingleSpinResultInfo_WrathOfZeus lastResult = model.spinResultMan.getCurrentSpin();
            for(int i=0;i<lastResult.lstMultipliers.Count;i++)
            {
                if(lastResult.lstMultipliers[i].nCol==c&& lastResult.lstMultipliers[i].nRow==r)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
