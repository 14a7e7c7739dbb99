/*
 * Shows the DoubleShot total pay line result on the hit display board and the multiplier reel.
 * When shown, playHitEffect lights the columns of the first winning line, adds the multiplier lane
 * if the multiplier hit, and sets the multiplier banner and hit music to match. When hidden, it
 * turns the lighting off except for the shadow. playSymbolEffect runs the base cell animation and
 * then the multiplier reel's HIT animation when the multiplier hit.
 */
using System.Collections.Generic;
using Telsavex.Dar2.SlotMachine;
using SlotFramework;
using UnityEngine;

namespace galdetra.Slot
{
	public class TotalPayLineResultAction_DoubleShot : TotalPayLineResultAction
	{
		public TotalPayLineResultAction_DoubleShot(float fDuration) : base(fDuration)
		{	
		}

		protected override void playHitEffect(bool bShow)
		{
			SlotUI_DoubleShot		slotUI			= dataBox.getData<SlotUI_DoubleShot>();
			SlotModel_DoubleShot	model 			= m_model as SlotModel_DoubleShot;

			if (bShow)
			{
				List<int>			winCells		= new List<int>();
				SingleSpinResultInfo	curSpin			= m_model.spinResultMan.getCurrentSpin();

				// Only lstWinningInfo[0] is used, and its cells are reduced to their column
				// numbers.
				if (curSpin.payLineResult != null && curSpin.payLineResult.lstWinningInfo != null)
				{
					List<_WinningInfo>	winResultList		= curSpin.payLineResult.lstWinningInfo;
					int					winResultCount		= winResultList.Count;

					if (winResultCount > 0)
					{
						_WinningInfo	winInfo			= winResultList[0];
						int				count			= winInfo.lstWinningCell.Count;

						for (int i = 0; i < count; i++)
						{
							winCells.Add((int)winInfo.lstWinningCell[i].nCol);
						}
					}
				}
					
				// Nothing is lit when there is no winning cell, even if the multiplier hit.
				if (winCells.Count > 0)
				{
					// 배율 당침이 있을 경우, 그냥 맨 아래로 보낸다.
					if (model.isMultiplierHit())
					{
						// Example: winning cells in columns 0, 1 and 2 with a multiplier hit pass
						// {0, 1, 2, 3} to showHitLighting.
						winCells.Add(3);
					}
					
					slotUI.hitDisplayBoard.showHitLighting(winCells);
				}	
			}
			else
			{
				slotUI.hitDisplayBoard.turnOffLightingExceptShadow();
			}

			bool	bMultiplierHit	= model.isMultiplierHit();

			// When shown with a multiplier hit, the banner plays its hit effect and the
			// symbolmultihit music starts.
			if (bShow && bMultiplierHit)
			{
				slotUI.hitDisplayBoard.effectMuliplierHit();
				
				if (bShow)	
				{
					SoundManager.PlayBGM("symbolmultihit", false);
				}
			}
			else
			{
				// Reached when hiding or when the multiplier missed: the banner goes back to
				// normal, and symbolnormalhit plays only if the result is being shown.
				slotUI.hitDisplayBoard.effectMuliplierNormal();

				if (bShow && bMultiplierHit)
				{
					slotUI.hitDisplayBoard.showMultiReelLightNormal();
				}

				if (bShow)
				{
					SoundManager.PlayBGM("symbolnormalhit", false);
				}
			}

		}

		protected override void playSymbolEffect(SlotCells cells)
		{
			base.playSymbolEffect(cells);
			
			SlotModel_DoubleShot				model 			= m_model as SlotModel_DoubleShot;

			// 배율이 적중한 경우 배율 릴도 움직이게 한다. (순서대로 정렬되어 있으므로, index 0이 배율이다.
			if (model.isMultiplierHit())
			{
				SlotUI_DoubleShot	slotUI	= dataBox.getData<SlotUI_DoubleShot>();

				slotUI.multiplierMachine.playSymbolAni(0, 1, SymbolAniDef.HIT);
			}
		}
	}
}
