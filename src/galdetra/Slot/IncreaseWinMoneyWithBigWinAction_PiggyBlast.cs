/*
 * Counts up the win and decides whether to play a big-win presentation, based on the ratio of win
 * to total bet. When a jackpot is recorded on the UI and this is the final add, the ratio is
 * recomputed without the jackpot money, so a jackpot alone does not trigger a big win. The type
 * shown still comes from the full amount. The stored amount is written to the bottom display when
 * the big win ends or is skipped.
 */
using UnityEngine;

using SlotFramework;
using galdetra.LanleRex;

using UnityEngine.UI;

namespace galdetra.Slot
{
	public class IncreaseWinMoneyWithBigWinAction_PiggyBlast : IncreaseWinMoneyWithBigWinAction
	{
		long m_winoney;
		public IncreaseWinMoneyWithBigWinAction_PiggyBlast() : base()
		{
		}

		protected override void setIncreaseWinMoney( long incMoney, long totalBet, bool bFinalAdd )
		{
			m_bDoDotFinish = false;
			SlotUI slotUI = dataBox.getData<SlotUI>();
			SlotModel model = dataBox.getData<SlotModel>();
			// Kept so that onBigWinEnd and onBigWinSkip can set the final bottom amount.
			m_winoney = incMoney;

			long	llMoneyToCheck	= incMoney;
			// With no duration or no bet, classification is skipped and eWinType keeps the value
			// it already has.
			if( m_fTotalDuration > 0f && totalBet > 0 )
			{
				double	dWinRatio = ( double )llMoneyToCheck / ( double )totalBet;
			
				eWinType = SlotDefine.getBigWinType( dWinRatio );

				if(slotUI.GetCheckJackPot() && m_bFinalAdd)
				{
					eWinType2 = eWinType;
					eWinType = BigWinType.None;

					SingleSpinResultInfo spinInfo = model.spinResultMan.getCurrentSpin();
					if(spinInfo!=null && spinInfo.payLineResult!=null && spinInfo.payLineResult.lstWinningInfo!=null && spinInfo.payLineResult.lstWinningInfo.Count>0)
					{
						// Example: with a bet of 100, a final add of 5000 and a jackpot of 4000,
						// the ratio is (5000 - 4000) / 100 = 10. With no winning lines the type
						// stays None, so a jackpot-only win shows no big win.
						dWinRatio = ((double)(model.spinResultMan.getFinalAddMoney()- slotUI.GetJackPotMoney()))/totalBet;
						m_fTotalDuration = 0f;
						eWinType = SlotDefine.getBigWinType( dWinRatio );
					}
				}

				if( eWinType != BigWinType.None )
				{
					if( slotUI.GetCheckJackPot() && m_bFinalAdd)
						eWinType = eWinType2;

					Text goldText	 = slotUI.bottomUI.getUI_WinMoneyText();
					slotUI.bigWins.PlayBigWin( eWinType, incMoney, m_fTotalDuration, slotUI.bottomUI.isAutoSpin(), goldText, onBigWinEnd, onBigWinSkip  );
					m_bDoDotFinish  = true;
				}	
			}

			if( eWinType != BigWinType.None )
			{
				if( MachineStatus.bFreeSpinMode )
				{
					IncreaseWinMoney(incMoney, totalBet, bFinalAdd);
				}
				else
				{
					m_slotUI.bottomUI.BigwinincWinMoney(incMoney, totalBet, eWinType);
				}
			}
			else if(!slotUI.GetCheckJackPot())
			{
				IncreaseWinMoney(incMoney, totalBet, bFinalAdd);
			}
			else
			{
				SingleSpinResultInfo spinInfo = model.spinResultMan.getCurrentSpin();
				if(spinInfo!=null && spinInfo.payLineResult!=null && spinInfo.payLineResult.lstWinningInfo!=null && spinInfo.payLineResult.lstWinningInfo.Count>0)
				{
					IncreaseWinMoney(incMoney, totalBet, bFinalAdd);
				}
				else
				{
					// A jackpot without winning lines leaves nothing to count up here, so the
					// action ends at once.
					finish();
				}
			}
		}

		void IncreaseWinMoney(long incMoney, long totalBet, bool bFinalAdd)
		{
			if( bFinalAdd )
			{
				// On the final add, the bottom display restarts at zero so the count-up shows the
				// whole amount instead of adding onto the previous figure.
				m_slotUI.setBottomWinMoney( 0L, true  );
			}
			// Increment bottom win money
			m_slotUI.incAniBottomWinMoney( incMoney, m_fTotalDuration, onCompleteIncreaseMoney  );
		}

		protected override void onBigWinEnd()
		{
			SlotUI slotUI = dataBox.getData<SlotUI>();
			slotUI.setBottomWinMoney(m_winoney, false);
			base.onBigWinEnd();
		}

		protected override void onBigWinSkip()
		{
			SlotUI slotUI = dataBox.getData<SlotUI>();
			slotUI.setBottomWinMoney(m_winoney, false);
			// Unlike onBigWinEnd, this does not call the base handler; it raises SKIP_BIGWINEFFECT
			// instead.
			triggerEvent( SlotEvent.SKIP_BIGWINEFFECT );
		}
	}
}
