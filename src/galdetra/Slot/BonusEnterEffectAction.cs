/*
 * Plays the optional bonus-entry animation and waits for its completion callback before finishing;
 * with no such effect on the SlotUI it finishes immediately.
 */
namespace galdetra.Slot
{
    using galdetra.LanleRex;
    using UnityEngine;

    public class BonusEnterEffectAction : JMAction
    {
        public BonusEnterEffectAction()
        {
        }

        protected override void onEnter()
        {
            SlotUI slotUI = this.dataBox.getData<SlotUI>();
            if (slotUI.bonusEnterEffect != null)
            {
                slotUI.bonusEnterEffect.startAni(this.onActionEnd);
                return;
            }
            this.finish();
        }

        private void onActionEnd()
        {
            this.finish();
        }
    }
}
