/*
 * Completes a MagicLamp spin after the base handling. Respin-related spins make PIC1 and WILD1
 * symbols sticky, start the fire effect and sound 0.5 s later, and finish 1 s after that, 1.5 s in
 * total. A spin counts when the next spin is a respin, or when there is no next spin and the
 * current one was a respin. Every other spin finishes at once.
 */
using UnityEngine;
using galdetra.LanleRex;
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
    // 스핀 최종 처리 엑션
	public class SpinCompleteAction_MagicLamp : SpinCompleteAction
    {
        /// <summary>
        /// Symbols made sticky by the latest respin-related completion; only assigned here.
        /// </summary>
        private Symbol[] p1w1_sticky;
        public SpinCompleteAction_MagicLamp()
		{
		}

		protected override void onEnter()
		{
			// onEnter goes straight to OnSpinComplete and does not call the base onEnter.
			OnSpinComplete();
		}

        protected override void OnSpinComplete()
        {
            base.OnSpinComplete();

            var model = dataBox.getData<SlotModel_MagicLamp>();
            var ui = dataBox.getData<SlotUI_MagicLamp>();
            StickySymbolLayer_MagicLamp sticky = ui.stopMachine.stickySymbolLayer as StickySymbolLayer_MagicLamp;

            var nextSpin = model.spinResultMan.getNextSpin();
            var lastSpinResult = model.spinResultMan.getCurrentSpin();

            // Both branches run the same sticky sequence; the split only decides whether the next
            // spin's or the current spin's respin count is checked.
            if (nextSpin != null)
            {
                if (nextSpin.nRespinCount > 0)
                {
                    //모든 릴에 대해 이전 리스핀 애니메이션 처리
                    p1w1_sticky = sticky.makeSymbolsSticky(SymbolDefine.PIC1, SymbolDefine.WILD1);
                    DOVirtual.DelayedCall(0.5f, () =>
                    {
                        sticky.P1W1fire();
                        SoundManager.PlayFX("geniefire", false, false);
                        DOVirtual.DelayedCall(1.0f, () =>
                        {
                            finish();
                        });

                    });

                }
                else
                {
                    finish();
                }
            }
            else
            {
                if (lastSpinResult.nRespinCount > 0)
                {
                    //마지막 리스핀인 경우
                    p1w1_sticky = sticky.makeSymbolsSticky(SymbolDefine.PIC1, SymbolDefine.WILD1);
                    DOVirtual.DelayedCall(0.5f, () =>
                    {
                        sticky.P1W1fire();
                        SoundManager.PlayFX("geniefire", false, false);
                        DOVirtual.DelayedCall(1.0f, () =>
                        {
                            finish();
                        });

                    });
                }
                else
                {
                    finish();
                }

            }
        }


    }
}
