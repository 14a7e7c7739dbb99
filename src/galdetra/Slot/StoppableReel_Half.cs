/*
 * Changes how the reel lands compared with StoppableReel. It checks whether the symbol now in the
 * upper boundary slot and the destination symbol for the lower boundary slot are blank. When both
 * are blank, or both are not blank, it moves the stop by one symbol. Unlike the base version, it
 * returns false while start-bound and copies the data without a position adjustment.
 */
using System;
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
	public class StoppableReel_Half : StoppableReel
	{
		#region "Overrided Member Methods"
		protected bool isEmptySymobolId(int nSymbolID)
		{
			return nSymbolID == SymbolDefine.BLANK;
		}

		public override bool playSpinCore(bool bForceStop, ReelData arrReelData, int iStopPositionInData, int iSpinItemCount = 0, float fVelocity = 0.0f, float fSpinAniDelay = 0.0f)
		{
			if (this.m_bReelSpinStartBound)
			{
				return false;
			}

			float targetDestY = this.m_virtualReelStrip.getDestinationPosY(iSpinItemCount);
			int nStopLocationIndex = this.m_virtualReelStrip.getStopPositionIndex(targetDestY, arrReelData.Count);
			int nCurrentStopPosIndex = this.m_virtualReelStrip.getCurrentStopPositionIndex();
			int iPosUIUpSide = nCurrentStopPosIndex;
			int iPosUIDownSide = nCurrentStopPosIndex - 1;
			int iCurrentUpSideID = (int)this.m_virtualReelStrip.getSymbolIdWithPositionInUI(iPosUIUpSide - this.m_virtualReelStrip.symbolAboveScreen);

			// Maps the lower boundary slot to an index in the result data: stop position − stop
			// index + (slot − rows above screen). getValidPositionIndex brings the result back
			// into range.
			int iPosTargetewDestAdjusted = this.m_virtualReelStrip.getValidPositionIndex(iStopPositionInData - nStopLocationIndex + (iPosUIDownSide - this.m_virtualReelStrip.symbolAboveScreen));
			int iDestDownSideID = (int)arrReelData[iPosTargetewDestAdjusted];
			bool bIsEmptyUpSide = this.isEmptySymobolId(iCurrentUpSideID);
			bool bIsEmptyDownSide = this.isEmptySymobolId(iDestDownSideID);

			// Example: when both ids are BLANK, the stop index goes down by 1 and the destination
			// goes up by one symbol height. When only one is blank, the destination is left as
			// computed.
			if (bIsEmptyUpSide == bIsEmptyDownSide)
			{
				nStopLocationIndex -= 1;
				targetDestY += this.m_virtualReelStrip.symbolHeight;
			}

			this.m_virtualReelStrip.copyReelDataWithPosition(arrReelData, iStopPositionInData, nStopLocationIndex);
			this.tweenSpin(targetDestY, bForceStop, fVelocity);
			this.m_iExtraSpinReelCount = 0;

			return true;
		}
		#endregion
	}
}
