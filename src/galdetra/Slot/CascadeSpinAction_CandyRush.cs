/*
 * Extends the cascade spin for CandyRush. The free-spin gauge is cleared on the first spin, one
 * more light comes on each time the cascade continues, and removed symbols play a disappear
 * animation before their resources are released.
 */
using UnityEngine;
using SlotFramework;
using DG.Tweening;

namespace galdetra.Slot
{
    public class CascadeSpinAction_CandyRush : CascadeSpinAction
    {
        int m_nCascadeCount;


        public CascadeSpinAction_CandyRush(bool initialSpin) : base(initialSpin)
        {
        }

        protected override void initialSpin()
        {
            // Runs after the base initial spin, so each new spin sequence starts with every gauge
            // light off.
            base.initialSpin();

            SlotUI_CandyRush ui = m_slotUI as SlotUI_CandyRush;
            ui.freespinGuage.turnOffAll();
        }

        // 연속해서 심볼이 나오는지 확인하여 true/false 리턴
        protected override bool continueSpin()
        {
            // The base decides whether the cascade goes on. This override only updates the gauge
            // and passes that decision through unchanged.
            bool bContinueSpinFlag = base.continueSpin();

            if(bContinueSpinFlag)
            {
                SlotUI_CandyRush ui = m_slotUI as SlotUI_CandyRush;
                int count = ui.freespinGuage.getCount();
                // Lights one more step than is lit now. Example: with 2 lit, turnOn(3) is called.
                ui.freespinGuage.turnOn(count+1);
            }
            return bContinueSpinFlag;
        }

        // 사라지는 심볼들의 처리
        protected override void onDisappear(GameObject go)
        {
            // Objects without a SymbolTag are left as they are.
            SymbolTag targetsymboltag = go.GetComponent<SymbolTag>();
            if (null != targetsymboltag)
            {
                // The symbol resource is released only once the disappear animation completes. In
                // Normal spin mode the normal background is then restored.
                targetsymboltag.Play("disappear", 1, false, ()=> {
                    m_slotUI.symbolResMan.releaseSymbolResource(targetsymboltag);

                    SlotUI_CandyRush ui = m_slotUI as SlotUI_CandyRush;
                    if(null != ui)
                    {
                        if (m_slotModel.currentSpinMode == SpinMode.Normal)
                            ui.slotback_change.Set_NormalSlotBack(true);
                    }
                });
            }
        }
    }
}
