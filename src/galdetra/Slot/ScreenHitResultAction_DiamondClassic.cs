/*
 * Shows the DiamondClassic screen hit. On a jackpot it animates every JACKPOT1 cell for 5.0 and
 * switches the LEDs to Jackpot for that long; otherwise it uses the base hit cells for 1.0. Every
 * chosen cell plays the JACKPOT symbol animation.
 */
using SlotFramework;

namespace galdetra.Slot
{
	public class ScreenHitResultAction_DiamondClassic : ScreenHitResultAction
	{
		private bool		m_bJackpot			= false;

		/// <summary>
		/// The base always receives 1.0, whatever fDuration is passed.
		/// </summary>
		public ScreenHitResultAction_DiamondClassic(float fDuration) : base(1.0f)
		{	
		}

		protected override void onEnter()
		{
			// Reset on each run so that a 5.0 left by an earlier jackpot on this instance does not
			// carry into a later non-jackpot hit.
			m_fDuration		= 1.0f;

			base.onEnter();
		}

		protected override SlotCells getPlayScreenHitSymbols()
		{
			m_bJackpot			= false;

			SingleSpinResultInfo	singleResult	= m_model.spinResultMan.getCurrentSpin();

			if (singleResult != null)
			{
				m_bJackpot		= singleResult.isJackpot();
			}

			if (m_bJackpot)
			{
				m_fDuration		= 5.0f;

				return m_machine.getAllCells(SymbolDefine.JACKPOT1);
			}

			return base.getPlayScreenHitSymbols();
		}

		protected override void playSymbolEffect(SlotCells cells)
		{
			int		iMaxLoop		= (int)(m_fDuration / 1.0f);

			m_machine.playSymbolAniWithSlotCells(cells, SymbolAniDef.JACKPOT);
		}

		protected override void playEffect()
		{
			// The LEDs only change on a jackpot; showLEDEffect returns them to Normal after
			// m_fDuration.
			if (m_bJackpot)
			{
				SlotUI_DiamondClassic		slotUI		= dataBox.getData<SlotUI_DiamondClassic>();

				if (slotUI.ledEffect != null)
				{
					slotUI.ledEffect.showLEDEffect(LEDEffect_DiamondClassic.LEDEFFECT.Jackpot, m_fDuration);
				}
			}
		}
	}
}
