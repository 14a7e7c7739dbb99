/*
 * Makes the bonus result popup show the model's m_bonusgamemoney as its total win; if there is no
 * Sabangshin model, m_totalWinMoney is left unchanged.
 */
using UnityEngine;

namespace galdetra.Slot
{
	public class PopupBonusResultAction_Sabangshin : PopupBonusResultAction
	{
		protected override void setBonusMoney()
		{
			SlotModel_Sabangshin slotModel = dataBox.getData<SlotModel_Sabangshin>();
			if (slotModel != null)
			{
				m_totalWinMoney = slotModel.m_bonusgamemoney;
			}
		}
	}
}
