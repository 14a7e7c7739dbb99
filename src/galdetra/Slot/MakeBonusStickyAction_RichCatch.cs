/*
 * Asks the stop machine to make BONUS1 symbols sticky and starts the sticky effect on each one
 * that carries a Symbol_B1_RichCatch component. The bottom notice text then shows the sticky
 * count.
 */
using galdetra.LanleRex;

namespace galdetra.Slot
{

	public class MakeBonusStickyAction_RichCatch : JMAction
	{		
		public MakeBonusStickyAction_RichCatch()
		{
		}

		protected override void onEnter()
		{
			SlotUI slotUI = dataBox.getData<SlotUI>();
			if (slotUI != null)
			{
				Symbol[] symbols = slotUI.stopMachine.makeSymbolsSticky(new int[] { SlotFramework.SymbolDefine.BONUS1 });
				if (symbols != null)
				{
					for (int i = 0; i < symbols.Length; i++)
					{
						Symbol_B1_RichCatch b1 = symbols[i].gameObject.GetComponent<Symbol_B1_RichCatch>();
						if (b1 != null)
						{
							b1.SetStickyEffect();
						}
						
					}

				}

			}

			SetBottomText();
			finish();
		}

		/// <summary>
		/// The count is read from the sticky layer after this spin's symbols were added, so "BOOM
		/// COINS COLLECTED" includes them.
		/// </summary>
		protected virtual void SetBottomText()
		{
			SlotUI slotUI = dataBox.getData<SlotUI>();
			SlotModel slotModel = dataBox.getData<SlotModel>();

			int symcount = slotUI.stopMachine.stickySymbolLayer.countAllStickySymobls();

			slotUI.bottomUI.getUI_NoticeText().text = symcount.ToString() + " BOOM COINS COLLECTED";
		}
	}
}
