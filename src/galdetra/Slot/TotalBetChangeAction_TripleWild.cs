/*
 * After the base bet setup, recomputes the jackpot lock flags from the current total bet and hands
 * them to Slotback_Change_TripleWild. Example: a jackpot with minBet 1000 shows as locked at a
 * total bet of 500.
 */
using UnityEngine;
using SlotFramework;
using galdetra.Slot;
using DG.Tweening;

namespace galdetra.Slot {
    public class TotalBetChangeAction_TripleWild : TotalBetChangeAction
    {
        public TotalBetChangeAction_TripleWild(bool bPlus) : base(bPlus) {
        }

        protected override void initBet()
        {
            SlotModel_TripleWild model = dataBox.getData<SlotModel_TripleWild>();
            SlotUI_TripleWild ui = dataBox.getData<SlotUI_TripleWild>();

            // マシンにBETを設定
            base.initBet();

            long totalbet = model.getCurrentTotalBet();
            model.SetJackPotLock(totalbet);

            ui.slotback_chg.Set_JackpotLock(model.GetJackPotLockList());
        }

     

       
    }
}
