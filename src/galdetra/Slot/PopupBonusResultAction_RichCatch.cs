/*
 * Shows the bonus result popup with the model's bonus game money and finishes only when the popup
 * calls back.
 */
using galdetra.LanleRex;
using UnityEngine;
using UnityEngine.UI;

using SlotFramework;

namespace galdetra.Slot
{
	public class PopupBonusResultAction_RichCatch : JMAction
	{
		/// <summary>
		/// Stays 0 when the box holds no RichCatch model.
		/// </summary>
		private long m_totalWinMoney;

		public PopupBonusResultAction_RichCatch()
		{
		}
		protected override void onEnter()
		{
			SlotUI_RichCatch mui = dataBox.getData<SlotUI_RichCatch>();
			setBonusMoney();
			SlotFramework.SoundManager.PlayFX("popupresult", false, false);
			// Popup mode 2 is the result popup here; BonusEnterExitAction_RichCatch opens mode 0
			// for the start.
			mui.slotbackChange.Set_BonusPopup(2, 0, 0, m_totalWinMoney, delegate
			{
				finish();
			});
		}

		private void setBonusMoney()
		{
			SlotModel_RichCatch slotModel = dataBox.getData<SlotModel_RichCatch>();
			if (slotModel != null)
			{
				m_totalWinMoney = slotModel.m_bonusgamemoney;
			}
		}
	}
}
