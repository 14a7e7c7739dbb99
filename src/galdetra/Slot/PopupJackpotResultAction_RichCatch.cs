/*
 * Supplies the jackpot money and type for the base jackpot popup and then sets up that popup. The
 * money is the model's jackpotPrize. Without a RichCatch model, both the money and the type are
 * cleared.
 */
using DG.Tweening;
using SlotFramework;

namespace galdetra.Slot
{
	/// <summary>
	/// Jackpot Win Popup
	/// </summary>
	public class PopupJackpotResultAction_RichCatch : PopupJackpotResultAction
	{

		public PopupJackpotResultAction_RichCatch()
		{

		}

		protected override void setJackpotMoneyAndType()
		{
			SlotModel_RichCatch model = dataBox.getData<SlotModel_RichCatch>();
			if (model != null)
			{

				m_jackpotMoney = model.jackpotPrize;
				// Any positive prize is shown as MEGA; the type drops back to NONE when the slot's
				// jackpot info has one jackpot type or fewer, but the money stays.
				if (m_jackpotMoney > 0)
				{
					m_eJackpotType = Telsavex.Dar2.SlotMachine.Jackpot.Type.MEGA;
				}
				else
				{
					m_eJackpotType = Telsavex.Dar2.SlotMachine.Jackpot.Type.NONE;
				}

				CSlotJackpotInfo jackpotInfo = GlobalInfo.jackpotInfo.getSlotmachineInfo(model.slotId);
				if (jackpotInfo != null)
				{
					if (jackpotInfo.getJackpotTypeCount() <= 1)
					{
						m_eJackpotType = Telsavex.Dar2.SlotMachine.Jackpot.Type.NONE;
					}
				}
			}
			else
			{
				m_jackpotMoney = 0;
				m_eJackpotType = Telsavex.Dar2.SlotMachine.Jackpot.Type.NONE;
			}
		}

		protected override void initPopup()
		{
			// Only a PopupJackpotResultBehaviour gets the money and type; any other popup
			// behaviour is left as it is.
			PopupJackpotResultBehaviour jackpotPopup = popupBehaviour as PopupJackpotResultBehaviour;
			if (jackpotPopup != null)
			{
				jackpotPopup.setGrandJackpot(m_jackpotMoney, m_eJackpotType);

				// Marks the jackpot win on the slot UI; in auto spin the popup is set to close
				// after 10 seconds.
				SlotUI mui = dataBox.findData<SlotUI>();
				if (mui != null)
				{
					mui.SetGetJackPot(true, m_jackpotMoney);
				}

				if (mui != null && mui.bottomUI.isAutoSpin())
				{
					jackpotPopup.closePopupInSec(10);
				}
			}
		}
	}
}
