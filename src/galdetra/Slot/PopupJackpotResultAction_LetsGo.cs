/*
 * Fills the jackpot result popup for this game. setJackpotMoneyAndType reads the prize, type and
 * bonus from the current spin. initPopup passes them to the LetsGo popup behaviour, plays the
 * popup sound, gives the slot UI the amount won and, during auto spin, closes after six seconds.
 */
using System;
using System.Net.Json;
using Telsavex.Dar2.SlotMachine;
using galdetra.Slot;
using SlotFramework;

namespace galdetra.Slot
{
	public class PopupJackpotResultAction_LetsGo : PopupJackpotResultAction
	{
        /// <summary>
        /// Jackpot bonus as a whole multiple of the total bet.
        /// </summary>
        protected int m_tb;
		protected override void setJackpotMoneyAndType()
		{
			SlotModel_LetsGo slotModel_LetsGo = dataBox.getData<SlotModel_LetsGo>();
			SingleSpinResultInfo_LetsGo currentSpin = slotModel_LetsGo.spinResultMan.getCurrentSpin();
			if (currentSpin != null)
			{
                m_jackpotMoney = currentSpin.llJackpotPrize;
                m_eJackpotType = currentSpin.eJackpotType;
                // The int cast truncates: a bonus of 2500 on a total bet of 100 gives 25, and 2550
                // also gives 25.
                m_tb = (int)(currentSpin.JackpotBonus / slotModel_LetsGo.spinResultMan.getTotalBet());
            }
			else
			{
                m_jackpotMoney = 0L;
                m_eJackpotType = Jackpot.Type.NONE;
			}
		}

		protected override void initPopup()
		{
			PopupJackpotResultBehaviour_LetsGo popupJackpotResultBehaviour_LetsGo = popupBehaviour as PopupJackpotResultBehaviour_LetsGo;
            // Nothing is set up unless the popup behaviour is the LetsGo type.
            if (popupJackpotResultBehaviour_LetsGo != null)
			{
                SlotModel_LetsGo slotModel_LetsGo = dataBox.getData<SlotModel_LetsGo>();
                SingleSpinResultInfo_LetsGo currentSpin = slotModel_LetsGo.spinResultMan.getCurrentSpin();
                popupJackpotResultBehaviour_LetsGo.setJackpot(m_jackpotMoney, m_eJackpotType);
                popupJackpotResultBehaviour_LetsGo.Set_tb(m_tb);

                SoundManager.PlayFX("endpopup");

                // findData may return null, so SetGetJackPot is only called when a slot UI
                // is registered.
                SlotUI slotUI = dataBox.findData<SlotUI>();
                if (slotUI != null) slotUI.SetGetJackPot(true, m_jackpotMoney);

                if (slotUI != null && slotUI.bottomUI.isAutoSpin())
                {
                    popupJackpotResultBehaviour_LetsGo.closePopupInSec(6f);
                }
            }
		}
	}
}
