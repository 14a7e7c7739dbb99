/*
 * A bonus symbol view that writes its value, the current total bet times the symbol's nParam1
 * multiplier, into every Text under it. It refreshes on spawn and whenever the symbol tag reports
 * a status change.
 */
using UnityEngine;
using UnityEngine.UI;
using SlotFramework;

namespace galdetra.Slot
{
	public class Symbol_B1_Sabangshin : Symbol
	{
		Text[]		m_arrMultiplierText;

		public Symbol_B1_Sabangshin()
		{
		}

		protected override void Awake()
		{
			base.Awake();
			// The true argument makes the search include inactive children.
			m_arrMultiplierText = GetComponentsInChildren<Text>(true);
			symbolTag.SetOnStatusChangeAction(onStatusChage);
		}

		protected override void OnSpawn()
		{
			refreshB1Text();
		}

		void onStatusChage()
		{
			refreshB1Text();
		}

		void refreshB1Text()
		{
			if (symbolTag.symbolData != null)
			{
				// A total bet of 1000 with nParam1 10 shows the ellipsized form of 10000; with no
				// symbol data the text is left unchanged.
				long llTotalBet = MachineStatus.currentTotalBet * symbolTag.symbolData.nParam1;
				string multiText = CurrencyFormatter.MoneyEllipsis(llTotalBet, false);
				setMultiplier(multiText);
			}
		}

		public void setMultiplier(string text)
		{
			if (m_arrMultiplierText != null)
			{
				for (int i = 0; i < m_arrMultiplierText.Length; i++)
				{
					m_arrMultiplierText[i].text = text;
				}
			}
		}
	}
}
