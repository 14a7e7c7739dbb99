/*
 * Makes newly landed BONUS1 symbols sticky and keeps their animation in step with the symbols
 * already stuck. It reads the normalized time of the "bonus" animator on the first existing sticky
 * symbol. Each new sticky symbol's "bonus" animation starts from that time. It then updates the
 * collected count in the notice text and finishes.
 */
using UnityEngine;
using galdetra.LanleRex;
using SlotFramework;

namespace galdetra.Slot
{
    public class MakeBonusStickyAction_Sabangshin : JMAction
    {
        public MakeBonusStickyAction_Sabangshin()
        {

        }

        protected override void onEnter()
        {
            SlotUI ui = dataBox.getData<SlotUI>();


            if (ui != null)
            {
                // This stays 0 when nothing is sticky yet or the sample has no "bonus" animator,
                // so new symbols start from the beginning. A sample at 0.4 makes the new symbols
                // start 40% into the clip.
                float startAniNormTime = 0;
                Symbol sampleSticky = ui.stopMachine.stickySymbolLayer.getFirstStickySymbol();

                if (sampleSticky != null)
                {
                    Animator wg = sampleSticky.findAnimator("bonus");
                    if (wg != null)
                    {
                        startAniNormTime = wg.GetCurrentAnimatorStateInfo(0).normalizedTime;
                    }
                }

                Symbol[] newSticky = ui.stopMachine.makeSymbolsSticky(
                    new int[]
                    {
                        SymbolDefine.BONUS1
                    }
                );

                if (newSticky != null)
                {
                    for (int i = 0; i < newSticky.Length; i++)
                    {
                        if (!newSticky[i].Play("bonus", 0,false,null, startAniNormTime))
                        {
                            Debug.LogError("error sticky");
                        }
                    }
                }
            }

            SetBottomText();

            finish();
        }

        protected virtual void SetBottomText()
        {
            SlotUI ui = dataBox.getData<SlotUI>();
            SlotModel model = dataBox.getData<SlotModel>();

            // Counts all sticky symbols, so 5 stuck symbols show "5 DRAGON BALLS COLLECTED".
            int cnt = ui.stopMachine.stickySymbolLayer.countAllStickySymobls();

            ui.bottomUI.getUI_NoticeText().text = cnt.ToString() + " DRAGON BALLS COLLECTED";
        }
    }
}
