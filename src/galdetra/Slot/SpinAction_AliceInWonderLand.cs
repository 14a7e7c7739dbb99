/*
 * Adds WILD1 anticipation to the reel stops. When reel 0's result shows WILD1, reels 2 to 4 get
 * expectation. As each reel rebounds, the burning effect is cleared and, unless the spin was
 * force-stopped, redrawn on the next reel for each row where reel 0 holds WILD1.
 */
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
	public class SpinAction_AliceInWonderLand : SpinAction
	{
		public SpinAction_AliceInWonderLand(bool bForceStop) : base(bForceStop) {}
		
		protected override void makeExpect( ReelsData reelsDataForSpin )
		{
			base.makeExpect(reelsDataForSpin);
			
			// wild1 시작하는 2,3,4릴
			if ( m_slotModel.reelsData[0].getSymbolShownCount(SymbolDefine.WILD1, m_singleSpinResult.reelStopPos[0], 3) > 0 )
			{
				// Applies only when reel 0, at this spin's stop position, shows at least one
				// WILD1; the count is known before any reel stops.
				m_machine.addExpectationReelCount(2);
				m_machine.addExpectationReelCount(3);
				m_machine.addExpectationReelCount(4);
			}
		}

		protected override void onEachReelRebound(int nReelIndex, bool bForceStop, bool bAllStopped )
		{
			base.onEachReelRebound(nReelIndex, bForceStop, bAllStopped );
			
			clearW1ExpectEffect(nReelIndex);
			if (bForceStop == true)
			{
				return ;
			}
			// Example: when reel 1 rebounds, the effect moves to reel 2; when reel 4 rebounds the
			// index is 5, which showW1ExpectBurningEffect filters out.
			int setRelinex = nReelIndex + 1;
			if (Chk_W1Symbol() == true )
			{
				showW1ExpectBurningEffect(setRelinex);
			}
		}

		private void clearW1ExpectEffect( int nReelIndex )
		{
			SlotUI_AliceInWonderLand aliceUIL = m_slotUI as SlotUI_AliceInWonderLand;
			if( aliceUIL != null && aliceUIL.w1effectbehaviour != null )
			{
				// Clears every effect at once, without regard to nReelIndex.
				aliceUIL.w1effectbehaviour.clearEffect();
			}
			
		}

		
		private void showW1ExpectBurningEffect( int nReelIndex )
		{
			SlotUI_AliceInWonderLand aliceUIL = m_slotUI as SlotUI_AliceInWonderLand;	
			
			if( aliceUIL.w1effectbehaviour != null && nReelIndex > 1 && nReelIndex < 5 )
			{
			
				for(int i = 0; i < aliceUIL.machine.reelRowCount; ++i)
				{
					if(Chk_RowW1Symbol(i) == true )
					{
						aliceUIL.w1effectbehaviour.showExpectBurningEffect( nReelIndex, i, 0 );
					}
				}
			}
		}
		
		

		
		private bool Chk_W1Symbol()
		{
			SlotCells w1cells = m_slotUI.machine.getAllCells(new int[] { SymbolDefine.WILD1 });
			if (w1cells.Count > 0)
			{
				return true;
			}
			
			return false;
			
		}
		
		private bool Chk_RowW1Symbol(int row)
		{
			// Checks only reel 0, which matches the anticipation rule in makeExpect.
			Symbol sym = m_slotUI.machine.getMainSymbol(0,row);
			if (sym.symbolData.id == SymbolDefine.WILD1)
			{
				return true;
			}
			
			return false;
		}

	} // !public class SpinAction
}
