/*
 * On a spin with no win, sometimes plays an idle pot animation. It requires no special symbols, no
 * WILD1 on the machine and no jackpot, and then passes a 10% draw. Finish is called in every case.
 */
using System;
using UnityEngine;
using SlotFramework;

using DG.Tweening;
using DG.Tweening.Core.Enums;
using DG.Tweening.Plugins.Options;

namespace galdetra.Slot
{
    public class TotalPayLineResultAction_FortunePotDeluxe : TotalPayLineResultAction
    {
        public TotalPayLineResultAction_FortunePotDeluxe(float fDuration) : base(fDuration) { }

        protected override void onNoHit()
        {
            SlotUI_FortunePotDeluxe ui = dataBox.getData<SlotUI_FortunePotDeluxe>();
            SlotModel_FortunePotDeluxe model = dataBox.getData<SlotModel_FortunePotDeluxe>();
            SingleSpinResultInfo_FortunePotDeluxe spinInfo = model.spinResultMan.getCurrentSpin();
            SlotCells cells = ui.machine.getAllCells(SymbolDefine.WILD1);

            // All three conditions must hold, so a spin that shows a wild or a jackpot never plays
            // the tease.
            if ((spinInfo.payLineResult.lstSpecialSymbolInfo == null || spinInfo.payLineResult.lstSpecialSymbolInfo.Count == 0)
                && cells.Count == 0
                && spinInfo.eJackpotType == Telsavex.Dar2.SlotMachine.Jackpot.Type.NONE)
            {
                if (RandomUtil.drawWithChance(10))
                {
                    ui.slotback.SetPotani(2);
                }
            }
            finish();
        }
    }
}
