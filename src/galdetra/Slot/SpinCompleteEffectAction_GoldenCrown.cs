/*
 * Ends a GoldenCrown spin. After OnSpinComplete, it resets both lights to mode 0 when the current
 * spin has neither special-symbol entries nor winning entries. For each SCATTER1 special entry, a
 * 0.5-second DOTween delayed call plays the hit-board scatter animation with that entry's count
 * and sets the lights to mode 2. The same call plays a sound when the count is exactly 10, then
 * finishes. With no SCATTER1 entry, or no special entries at all, the action finishes immediately.
 */
using DG.Tweening;

using SlotFramework;

namespace galdetra.Slot
{
    public class SpinCompleteEffectAction_GoldenCrown : SpinCompleteAction
    {
        public SpinCompleteEffectAction_GoldenCrown() : base()
        {

        }

        override protected void onEnter()
        {
            OnSpinComplete();

            SlotUI_GoldenCrown ui = dataBox.getData<SlotUI_GoldenCrown>();
            SlotModel_GoldenCrown model = dataBox.getData<SlotModel_GoldenCrown>();


            var spin = model.spinResultMan.getCurrentSpin();
            if (spin.payLineResult.lstSpecialSymbolInfo == null || spin.payLineResult.lstSpecialSymbolInfo.Count == 0)
            {
                if (spin.payLineResult.lstWinningInfo == null || spin.payLineResult.lstWinningInfo.Count == 0)
                {
                    ui.slotback.Set_SideLightMode(0);
                    ui.slotback.Set_UpLightMode(0);
                }
            }


            if (spin.payLineResult.lstSpecialSymbolInfo != null && spin.payLineResult.lstSpecialSymbolInfo.Count > 0)
            {
                bool hasScatter = false;
                for (int i = 0; i < spin.payLineResult.lstSpecialSymbolInfo.Count; i++)
                {
                    // index copies i, so each delayed lambda reads its own entry; the for-loop
                    // variable i is shared across iterations.
                    int index = i;
                    if (spin.payLineResult.lstSpecialSymbolInfo[i].nSymbolId == SlotFramework.SymbolDefine.SCATTER1)
                    {
                        hasScatter = true;
                        // The trailing true makes the delay ignore Unity's time scale.
                        DOVirtual.DelayedCall(0.5f, () =>
                        {
                            ui.hitDisplayBoard.SetHitaniscatter(spin.payLineResult.lstSpecialSymbolInfo[index].nCount);
                            ui.slotback.Set_UpLightMode(2);
                            ui.slotback.Set_SideLightMode(2);

                            if (spin.payLineResult.lstSpecialSymbolInfo[index].nCount == 10)
                                SlotFramework.SoundManager.PlayFX("jackpot", false);

                            // finish is called inside each delayed callback, so with several
                            // SCATTER1 entries it is called once per entry.
                            finish();
                        }, true);
                    }
                }

                // With no scatter entry no delayed callback exists to call finish, so it is called
                // here directly.
                if (!hasScatter)
                    finish();
            }
            else
                finish();
        }


    }
}
