/*
 * Adds LED feedback to the big-win money count-up for DiamondClassic. Each increment runs the base
 * update and then switches the LED effect to its hit pattern, and leaving the effect restores the
 * normal pattern.
 */
using UnityEngine;
using UnityEngine.UI;
using galdetra.LanleRex;
using SlotFramework;


namespace galdetra.Slot
{
	public class IncreaseWinMoneyAction_DiamondClassic : IncreaseWinMoneyWithBigWinAction
	{
		public IncreaseWinMoneyAction_DiamondClassic()
			: base()
		{

		}

        protected override void setIncreaseWinMoney(long incMoney, long totalBet, bool bFinalAdd)
        {
            base.setIncreaseWinMoney(incMoney, totalBet, bFinalAdd);
            // The cast expects the data box UI to be SlotUI_DiamondClassic; with any other UI type
            // uis is null and the next line throws.
            var uis = m_slotUI as SlotUI_DiamondClassic;
            uis.ledEffect.showLEDEffect(LEDEffect_DiamondClassic.LEDEFFECT.Hit);
        }

        protected override void onExitEffect()
        {
            base.onExitEffect();
            var uis = m_slotUI as SlotUI_DiamondClassic;
            uis.ledEffect.showLEDEffect(LEDEffect_DiamondClassic.LEDEFFECT.Normal);
        }
    }
}
