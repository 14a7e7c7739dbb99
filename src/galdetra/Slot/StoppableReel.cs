/*
 * Drives one slot reel by animating the position of a VirtualReelStrip with
 * SlotTween.SlotTweenSpin tweens. A spin flows through these steps: playSpin optionally runs a
 * dummy run-up first; playSpinCore copies the result data into the strip and computes the
 * destination; tweenSpin moves linearly to just short of it; onPlaySpin_2ndStep eases (elastic or
 * back) onto the exact destination and calls m_fnRebound; onStopReel marks the reel stopped and
 * calls m_fnEndReelSpin. Only one tween is held in m_reelTween, and starting a new stage through
 * cancelSpinTween kills the previous one. m_bReelSpinStartBound blocks further playSpin calls
 * until clearSpinState runs. The symbol blur and the symbol animations switch between static and
 * idle at each stage.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SlotFramework;

namespace galdetra.Slot
{
	public class StoppableReel : Reel
	{
		/// <summary>
		/// The running tween for the current stage. It is replaced at every stage and killed by
		/// cancelSpinTween.
		/// </summary>
		protected SlotTween.SlotTweenSpin m_reelTween = null;
		/// <summary>
		/// Set when the rebound stage starts, or by cancelSpin. While true, playSpin returns 0 and
		/// isPlayable returns false.
		/// </summary>
		protected bool m_bReelSpinStartBound = false;
		/// <summary>
		/// Becomes true only in onStopReel or cancelSpin. clearSpinState resets it.
		/// </summary>
		protected bool m_bReelCompletelyStop = false;
		/// <summary>
		/// Added to through addExtraSpinReelCount. A value above 0 sends a non-forced playSpin
		/// through the expectation path. playSpinCore and clearSpinState reset it to 0.
		/// </summary>
		protected int m_iExtraSpinReelCount = 0;
		protected VirtualReelStrip m_virtualReelStrip = new VirtualReelStrip();
		/// <summary>
		/// Both callbacks receive this reel's index and the force-stop flag passed to the spin.
		/// </summary>
		protected Action<int, bool> m_fnRebound = null;
		protected Action<int, bool> m_fnEndReelSpin = null;

		protected List<int> m_arrStopItemId = new List<int>();

		protected float m_fBlurDistance = 0f;
		/// <summary>
		/// Saved by tweenSpin so the second step can ease onto the exact destination that the
		/// linear tween stopped short of.
		/// </summary>
		private float m_fFinalDestY = 0f;

		/// <summary>
		/// Sets the strip up from the same size and count arguments plus this reel's material and
		/// extra-row counts. The strip's symbols go under m_tfmSymbols when it is set, or else
		/// under this transform.
		/// </summary>
		public override void initReel(int iReelIndex, SymbolResourceManager symbolResMan, float fSymbolWidth, float fSymbolHeight, int nRowSymbolCount)
		{
			base.initReel(iReelIndex, symbolResMan, fSymbolWidth, fSymbolHeight, nRowSymbolCount);

			this.m_virtualReelStrip.setReelIndex(iReelIndex);
			this.m_virtualReelStrip.setSymbolMaterial(this.m_symbolMaterial);
			this.m_virtualReelStrip.setSymbolResource(symbolResMan);
			this.m_virtualReelStrip.setActualSymbolCount(nRowSymbolCount, this.m_nExtraSymbolCountAbove, this.m_nExtraSymbolCountBeneath);
			this.m_virtualReelStrip.setItemSize(fSymbolWidth, fSymbolHeight);
			this.m_virtualReelStrip.setTransfromForReel(this.m_tfmSymbols != null ? this.m_tfmSymbols : this.transform);
		}

		public override void setSymbolAniLayer(SymbolAniLayer symbolAniLayer)
		{
			base.setSymbolAniLayer(symbolAniLayer);

			this.m_virtualReelStrip.setSymbolAniLayer(symbolAniLayer);
		}

        public override void destroy()
        {
            base.destroy();

            this.m_virtualReelStrip.Destroy();
            this.m_reelTween = null;
            this.m_fnRebound = null;
            this.m_arrStopItemId = null;
        }

        #region "Property."
        public Action<int, bool> gs_fnRebound
        {
            get{ return this.m_fnRebound; }
            set{ this.m_fnRebound = value; }
        }
        public Action<int, bool> gs_fnEndReelSpin
        {
            get{ return this.m_fnEndReelSpin; }
            set{ this.m_fnEndReelSpin = value; }
        }
        public bool gs_bReelCompletelyStop
        {
            get{ return this.m_bReelCompletelyStop; }
        }
        public bool gs_bReelStartBound
        {
            get{ return this.m_bReelSpinStartBound; }
        }

        public void addExtraSpinReelCount(int value)
        {
            this.m_iExtraSpinReelCount += value;
        }
		#endregion

		/// <summary>
		/// Must run before the next spin, because a reel that reached the rebound stage otherwise
		/// keeps refusing playSpin.
		/// </summary>
		public override void clearSpinState()
		{
			this.m_bReelSpinStartBound = false;
			this.m_bReelCompletelyStop = false;
			this.m_iExtraSpinReelCount = 0;
		}

		//------------ for cancel in stop, not abort spin state.
		public void cancelSpin()
		{
			this.cancelSpinTween();
			this.m_bReelSpinStartBound = true;
			this.m_bReelCompletelyStop = true;
		}
		/// <summary>
		/// Besides killing the tween, this turns the blur off and returns the visible symbols to
		/// idle. Every new tween stage therefore starts from an unblurred state and then sets its
		/// own look.
		/// </summary>
		protected virtual void cancelSpinTween()
		{
			if(this.m_reelTween != null){
				this.m_reelTween.Kill();
				this.m_reelTween = null;
			}

			this.makeSymbolBlur(false);
			this.playAllVisibleSymbol(SymbolAniDef.IDLE);
		}

		/// <summary>
		/// Starts the open-ended dummy spin of dummyDistance symbols, blurred and with static
		/// symbols, until a later tween replaces it.
		/// </summary>
		public void playDummySpin()
		{
			int distance = this.m_oReelVariables.dummyDistance;
			float fVelocity = this.m_oReelVariables.getVelocity(false);
			this.tweenDummy(distance, fVelocity);

			this.makeSymbolBlur(true);
			this.playAllVisibleSymbol(SymbolAniDef.STATIC);
		}

		/// <summary>
		/// The target is distance × symbolHeight and the duration is distance × velocty. For
		/// example, 20 symbols at height 130 gives 2600 units over 1.9 s, starting from the strip's
		/// current position.
		/// </summary>
		protected SlotTween.SlotTweenSpin tweenDummy(int distance, float fVelocity)
		{
			float target = distance * this.m_virtualReelStrip.symbolHeight;
			float fVelocityRequest = this.m_oReelVariables.velocty;
			float duration = distance * fVelocityRequest;
			this.cancelSpinTween();
			this.m_reelTween = SlotTween.SlotTweenSpin.Add(
				this.gameObject, 
				duration, 
				this.m_virtualReelStrip.reelPos, 
				this.m_virtualReelStrip.reelPos + target
			);
			this.m_reelTween.setVitualReelStrip(this.m_virtualReelStrip);

			return this.m_reelTween;
		}

		/// <summary>
		/// Fast mode: minimumSpinCount + order × stopDistStep; with a minimum of 6 and order 2,
		/// that is 6 + 2 = 8. Normal mode: spinDistance − RevisedCount, raised to at least the
		/// minimum, plus order × spinDistanceStep; 20 − 3 = 17, then 17 + 2 × 4 = 25.
		/// </summary>
		public int getTotalSpinItemCount(bool bFastMode, int iReelOrder, int RevisedCount)
		{
			int nTotalSpinItemCount = 0;

			if(bFastMode){
				nTotalSpinItemCount = this.m_virtualReelStrip.minimumSpinCount + iReelOrder * this.m_oReelVariables.stopDistStep;
			}
			else{
				int nReelSpinDistance = this.m_oReelVariables.spinDistance - RevisedCount;
				if(nReelSpinDistance < this.m_virtualReelStrip.minimumSpinCount){
					nReelSpinDistance = this.m_virtualReelStrip.minimumSpinCount;
				}

				nTotalSpinItemCount = nReelSpinDistance + iReelOrder * this.m_oReelVariables.spinDistanceStep;
			}

			return nTotalSpinItemCount;
		}

		public int getMinSpinCount()
		{
			return this.m_virtualReelStrip.minimumSpinCount;
		}

		public virtual bool isPlayable()
		{
			return !this.m_bReelSpinStartBound;
		}

		/// <summary>
		/// Returns how many normal-speed symbol steps the expectation delay spans, or 0. For
		/// example, 10 extra symbols × 0.055 = 0.55 s, and (int)(0.55 / 0.095) = 5. On that path
		/// the reel first runs iSpinItemCount symbols, then spins the extra count at the
		/// expectation velocity.
		/// </summary>
		public virtual int playSpin(bool bForceStop, ReelData arrReelData, int iStopPositionInData, int iSpinItemCount = 0, float fSpinAniDelay = 0.0f)
		{
			if(this.m_bReelSpinStartBound){
				return 0;
			}

			float fVelocity = this.m_oReelVariables.getVelocity(bForceStop);
			if(bForceStop == false && this.m_iExtraSpinReelCount > 0){
				float fExpectVelocity = this.m_oReelVariables.veloctyExpect;
				float duration = (float)this.m_iExtraSpinReelCount * fExpectVelocity;
				int nExpectationDelayCount = (int)(duration / fVelocity);

				this.tweenDummy(iSpinItemCount, fVelocity)
					.SetOnCompete(
					() =>
					{
						// The lambda reads m_iExtraSpinReelCount when the dummy tween completes,
						// so counts added after playSpin still lengthen this spin.
						this.playSpinCore(bForceStop, arrReelData, iStopPositionInData, this.m_iExtraSpinReelCount, fExpectVelocity, fSpinAniDelay);
					}
					);

				return nExpectationDelayCount;
			}
			else{
				this.playSpinCore(bForceStop, arrReelData, iStopPositionInData, iSpinItemCount, fVelocity, fSpinAniDelay);
			}

			return 0;
		}
        /// <summary>
        /// The destination is measured in item counts from the current position.
        /// copyReelDataForSpin places the result symbols at the stop index and returns the offset
        /// from the full strip to the visible window, which is then added to the target.
        /// </summary>
        public virtual bool playSpinCore(bool bForceStop, ReelData arrReelData, int iStopPositionInData, int iSpinItemCount = 0, float fVelocity = 0.0f, float fSpinAniDelay = 0.0f)
		{
			float targetDestY = this.m_virtualReelStrip.getDestinationPosY(iSpinItemCount);
			int nStopLocationIndex = this.m_virtualReelStrip.getStopPositionIndex(targetDestY, arrReelData.Count);
			float stopPosYAdjustment = this.m_virtualReelStrip.copyReelDataForSpin(arrReelData, iStopPositionInData, nStopLocationIndex);
			targetDestY += stopPosYAdjustment;			// from full size reel to visible reel.

			this.tweenSpin(targetDestY, bForceStop, fVelocity);
			// Cleared here so the next spin does not take the expectation path again.
			this.m_iExtraSpinReelCount = 0;

			return true;
		}

		/// <summary>
		/// The linear stage stops (symbolHeight − 10) short of the destination. For example, with
		/// destY 3000, height 130 and reelPos 0, it stops at 2880 and runs 2880 / 130 × 0.095 ≈
		/// 2.10 s. The easing step covers the last 120.
		/// </summary>
		protected void tweenSpin(float destY, bool bForceStop, float fVelocity)
		{
			this.m_fFinalDestY = destY;
			float stop = destY - (this.m_virtualReelStrip.symbolHeight - 10);
			float target = stop - this.m_virtualReelStrip.reelPos;
			float duration = target / this.m_virtualReelStrip.symbolHeight * fVelocity;

			this.cancelSpinTween();
			this.m_reelTween = SlotTween.SlotTweenSpin.Add(
				this.gameObject, 
				duration, 
				this.m_virtualReelStrip.reelPos, 
				stop
			);
			this.m_reelTween.setVitualReelStrip(this.m_virtualReelStrip)
				.SetOnCompete(this.onPlaySpin_2ndStep, bForceStop)
				;

			this.makeSymbolBlur(true);
			this.playAllVisibleSymbol(SymbolAniDef.STATIC);
		}

		/// <summary>
		/// Moves the reel nStep symbols from its current position in fDuration seconds, with
		/// EaseOutBack overshoot fEaseParam. It does not touch the spin flags or call any
		/// callbacks.
		/// </summary>
		public void nudgeSpin(int nStep, float fDuration = 0.7f, float fEaseParam = 1.3f)
		{
			float nTarget = this.m_virtualReelStrip.reelPos + (nStep * this.m_virtualReelStrip.symbolHeight);
			float duration = fDuration;

			this.m_reelTween = SlotTween.SlotTweenSpin.Add(
				this.gameObject, 
				duration, 
				this.m_virtualReelStrip.reelPos, 
				nTarget
			);
			
			SlotTween.Back.EaseOutBackWith<SlotTween.SlotTweenSpin>(
				this.m_reelTween.setVitualReelStrip(this.m_virtualReelStrip)
				,fEaseParam
			);
		}

		protected void changeReelToStop(ReelData arrReelData, int iStopPositionInData)
		{
		}

		/// <summary>
		/// Runs when the linear stage completes, receiving bForceStop as the tween's completion
		/// data.
		/// </summary>
		virtual protected void onPlaySpin_2ndStep(object data)
		{
			bool bForceStop = (bool)data;
			// Set before the ease starts, so any playSpin during the rebound is refused.
			this.m_bReelSpinStartBound = true;

			int nBackOrElastic = this.m_oReelVariables.backOrElastic;
			if(nBackOrElastic == 0){
				float duration = this.m_oReelVariables.elasticDuration;
				float amplitude = this.m_oReelVariables.elasticAmplitude;
				float period = this.m_oReelVariables.elasticPeriod;

				this.m_reelTween = SlotTween.SlotTweenSpin.Add(
					this.gameObject, 
					duration, 
					this.m_virtualReelStrip.reelPos, 
					this.m_fFinalDestY
				);
				SlotTween.Elastic.EaseOutElasticWith<SlotTween.SlotTweenSpin>(
					this.m_reelTween.setVitualReelStrip(this.m_virtualReelStrip) 
					, amplitude, period)
					.SetOnCompete(this.onStopReel, bForceStop)
					;
			}
			else{
				float duration = this.m_oReelVariables.backDuration;
				float param = this.m_oReelVariables.backParam;

				this.m_reelTween = SlotTween.SlotTweenSpin.Add(
					this.gameObject, 
					duration, 
					this.m_virtualReelStrip.reelPos, 
					this.m_fFinalDestY
				);
				SlotTween.Back.EaseOutBackWith<SlotTween.SlotTweenSpin>(
					this.m_reelTween.setVitualReelStrip(this.m_virtualReelStrip)
					,param
				)
					.SetOnCompete(this.onStopReel, bForceStop)
					;
			}

			this.makeSymbolBlur(false);
			this.playAllVisibleSymbol(SymbolAniDef.IDLE);

			// Fires when the rebound starts, not when it ends. The end is reported separately by
			// onStopReel.
			if(this.m_fnRebound != null){
				this.m_fnRebound(this.m_iReelIndex, bForceStop);
			}
		}

        virtual protected void onStopReel(object data)
        {
            bool bForceStop = (bool)data;

            this.m_bReelSpinStartBound = true;
            this.m_bReelCompletelyStop = true;

			if(this.m_fnEndReelSpin != null){
				this.m_fnEndReelSpin(this.m_iReelIndex, bForceStop);
			}
        }
		
        /// <summary>
        /// Fills arrReturn with symbolRawCount ids starting at iStopPosition, wrapping past the end
        /// of the list. With 10 entries, start 8 and a count of 5, it yields the ids at 8, 9, 0, 1,
        /// 2. The start index must lie in [0, 2 × Count).
        /// </summary>
        protected void getStopReelItemId(int iStopPosition, List<int> arrReelList, List<int> arrReturn)
        {
            arrReturn.Clear();
            int iListCount = m_virtualReelStrip.symbolRawCount;
            int iIndex = iStopPosition;

            for (int j = 0; j < iListCount; j++)
            {
                if (iIndex >= arrReelList.Count)
                    iIndex -= arrReelList.Count;

                arrReturn.Add(arrReelList[iIndex]);
                iIndex++;
            }
        }

		public override void setReelData(ReelData arrReelData, bool bUpdateDisplay=false)
		{
			m_virtualReelStrip.setReelData(arrReelData, bUpdateDisplay);
			// Visible symbols are reset to idle only when the display was refreshed.
			if (bUpdateDisplay) this.playAllVisibleSymbol(SymbolAniDef.IDLE);
		}

		public override void setReelDataWithStopPos(ReelData arrReelData, int iStopPos, bool bUpdateDisplay = false)
		{
			m_virtualReelStrip.setReelDataWithStopPos(arrReelData, iStopPos, bUpdateDisplay);
		}

        public void shufflePosition()
        {
            this.m_virtualReelStrip.shufflePosition();
        }

        public void setReelVirtaulPosY(float value)
        {
            this.m_virtualReelStrip.reelPos = value;
        }
			
        public override void setSymbolZorderArray(int[] arrSymobols)
		{
            this.m_virtualReelStrip.setSymbolZorderArray(arrSymobols);
		}

        public override void setSymbolZorderFunc(System.Comparison<VirtualReelStripSymbol> fnZOrderFunc)
        {
            this.m_virtualReelStrip.setSymbolZorderFunc(fnZOrderFunc);
        }
			
		#region "get symbol."
        //------------- for payline
        public override Symbol getMainSymbol(int row)
        {
            Symbol oSymbol = null;

            SymbolTag oTag = this.m_virtualReelStrip.getMainSymbolTag(row);
            if (oTag != null)
                oSymbol = oTag.GetComponent<Symbol>();

            return oSymbol;
        }

        public override Symbol getSymbol(int row)
        {
            Symbol oSymbol = null;

            SymbolTag oTag = this.m_virtualReelStrip.getSymbolTag(row);
            if (oTag != null)
                oSymbol = oTag.GetComponent<Symbol>();

            return oSymbol;
        }

        public override SymbolTag getSymbolTag(int row)
        {
            return this.m_virtualReelStrip.getSymbolTag(row);
        }
        public override SymbolTag getMainSymbolTag(int row)
        {
            return this.m_virtualReelStrip.getMainSymbolTag(row);
        }
        #endregion

        //------- for blurring
        public void makeSymbolBlur(bool bEnable)
		{
			if(this.m_symbolMaterial != null){
				this.m_symbolMaterial.SetFloat("_Distance", bEnable ? this.m_fBlurDistance : 0f);
				
				Material matVirtualMaterial = this.m_virtualReelStrip.getModifyedMaterail();
				if(matVirtualMaterial != null){
					matVirtualMaterial.SetFloat("_Distance", bEnable ? this.m_fBlurDistance : 0f);
				}

				if(this.m_iReelIndex == 2){
					this.getSymbolTag(1);
				}
			}
		}
        
        /// <summary>
        /// Stores the distance but writes 0 right away, so the new blur shows on the next
        /// makeSymbolBlur(true).
        /// </summary>
        public void setBlurDistance(float fDistance)
        {
            this.m_fBlurDistance = fDistance;
            this.makeSymbolBlur(false);
        }
        
        //---------- for simple utility.
        public void playAllVisibleSymbol(string strKey)
        {
            for (int i = -this.m_nExtraSymbolCountAbove; i < this.m_nRowSymbolCount + this.m_nExtraSymbolCountBeneath; i++)
            {
                Symbol oSymbol = this.getSymbol(i);
                if (oSymbol != null)
                    oSymbol.Play(strKey, 0, false, null);
            }
        }

        public override void makeAllSymbolDimmed()
        {
            for (int i = -this.m_nExtraSymbolCountAbove; i < this.m_nRowSymbolCount + this.m_nExtraSymbolCountBeneath; i++)
            {
                this.makeSymbolDimmed(i);
            }
        }

        //------  for curve view.
        public void setCurveInfo(float fTargetAngle, float fTargetZ, float fCenterY, float fCurveEdgeY)
		{
			this.m_virtualReelStrip.setCurveInfo(
				fTargetAngle, 
				fTargetZ, 
				fCenterY,
				fCurveEdgeY
			);
		}

        public override ReelData getReelDataSnapShot()
        {
            return this.m_virtualReelStrip.getReelDataSnapShot();
        }
        
        public string testLog()
		{
			return this.m_virtualReelStrip.testLog();
		}

		public void enableSpinOptimize(bool bSpinOptimize)
		{
			this.m_virtualReelStrip.enableSpinOptimize(bSpinOptimize);
		}
	}
}
