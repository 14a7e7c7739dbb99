/*
 * Shows the LuckyTimesPay jackpot-hit layer, plays the jackpot sound and finishes one second later
 * through a DOTween delayed call that ignores time scale. ClearResultAction_LuckyTimesPay switches
 * the layer off again.
 */
using DG.Tweening;
using SlotFramework;
using UnityEngine;


namespace galdetra.Slot
{
    //잭팟처리. BG색변경
    public class JackpotGameAction_LuckyTimesPay : JackpotGameAction
    {
        SlotUI_LuckyTimesPay ui;
        SlotModel_LuckyTimesPay model;

        protected override void onEnter()
        {
            ui = dataBox.getData<SlotUI_LuckyTimesPay>();

            

            ui.m_slotback_chg.Set_JackPotHit(true);

            SoundManager.PlayFX("jackpot", false, false);

            DOVirtual.DelayedCall(1.0f, delegate ()
            {

                finish();

            }, true);
        }
    }
}
