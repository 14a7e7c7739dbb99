/*
 * Spins two three-reel machines from one spin result: reelStopPos entries 0 to 2 drive the main
 * machine and entries 3 to 5 drive the second. onEnter runs the base entry and then
 * spinSecondMachine, and the spin override drives the main machine. Each machine gets its own
 * expectation setup, rebound handler and spin-end callback. The two end callbacks each set a flag.
 * Whichever callback runs last resets both flags and calls finish, so the action ends only after
 * both machines have stopped.
 */
using UnityEngine;
using SlotFramework;

using galdetra.Slot;



namespace galdetra.Slot {
    public class SpinAction_TripleWild : SpinAction {

        /// <summary>
        /// Assigned in onEnter before base.onEnter runs.
        /// </summary>
        protected SeMachine_TripleWild m_multiMachine;
        /// <summary>
        /// Set by onSpinEnd and onSpinEnd2; once both are true they are reset to false together
        /// with the call to finish.
        /// </summary>
        protected bool isfirstSpinEnd = false;
        protected bool isSecondSpinEnd = false;

        /// <summary>
        /// Expectation reels for the second machine, kept apart from the inherited
        /// m_expectBurnReels used for the main one.
        /// </summary>
        protected ListInt m_expectBurnReels2 = new ListInt();


        public SpinAction_TripleWild(bool bForceStop) : base(bForceStop) {
        }
        protected override void onEnter()
        {
            SlotUI_TripleWild ui = dataBox.getData<SlotUI_TripleWild>();
            m_multiMachine = ui.semachine;
            base.onEnter();

            spinSecondMachine();
        }

        /// <summary>
        /// Expectation looks only at getSymbolAtStopPos(1). If reels 0 and 1 both show JACKPOT1
        /// there, reel 2 goes into m_expectBurnReels and is passed to addExpectationReelCount.
        /// Example: JACKPOT1 on reels 0 and 1 gives the list [2], and any other pair leaves it
        /// empty.
        /// </summary>
        protected override void makeExpect(ReelsData reelsDataForSpin)
        {
            m_slotModel.expectation.setCurrentSpinMode((int)m_singleSpinResult.eSpinMode);

            // Only the main machine's three stop positions are sampled, so indexes 0 to 2 of the
            // sample line up with its reels.
            ReelStopPos _stopPoss = new ReelStopPos();
            _stopPoss.Add(m_singleSpinResult.reelStopPos[0]);
            _stopPoss.Add(m_singleSpinResult.reelStopPos[1]);
            _stopPoss.Add(m_singleSpinResult.reelStopPos[2]);

            ReelsData _sampleData = reelsDataForSpin.sample(_stopPoss,
                m_machine.reelRowCount);

            // Runs before the JACKPOT1 check, so the check sees the sample after
            // overwriteStickies.
            m_machine.overwriteStickies(_sampleData);

            // Cleared every spin so reels marked on an earlier spin do not carry over.
            m_expectBurnReels.Clear();

            if (_sampleData[0].getSymbolAtStopPos(1) == SymbolDefine.JACKPOT1
                && _sampleData[1].getSymbolAtStopPos(1) == SymbolDefine.JACKPOT1)
            {
                m_expectBurnReels.Add(2);
            }

            for (int i = 0; i < m_expectBurnReels.Count; i++)
            {
                m_machine.addExpectationReelCount(m_expectBurnReels[i]);
            }
        }


        /// <summary>
        /// Mirror of makeExpect for the second machine: stop positions 3 to 5 are sampled as reels
        /// 0 to 2 of m_multiMachine, and a match marks its reel 2 in m_expectBurnReels2.
        /// </summary>
        private void makeExpect2(ReelsData reelsDataForSpin)
        {
            m_slotModel.expectation.setCurrentSpinMode((int)m_singleSpinResult.eSpinMode);

            ReelStopPos _stopPoss = new ReelStopPos();
            _stopPoss.Add(m_singleSpinResult.reelStopPos[3]);
            _stopPoss.Add(m_singleSpinResult.reelStopPos[4]);
            _stopPoss.Add(m_singleSpinResult.reelStopPos[5]);

            ReelsData _sampleData = reelsDataForSpin.sample(_stopPoss,
                m_multiMachine.reelRowCount);

            m_multiMachine.overwriteStickies(_sampleData);

            m_expectBurnReels2.Clear();

            if (_sampleData[0].getSymbolAtStopPos(1) == SymbolDefine.JACKPOT1
                && _sampleData[1].getSymbolAtStopPos(1) == SymbolDefine.JACKPOT1)
            {
                m_expectBurnReels2.Add(2);
            }

            for (int i = 0; i < m_expectBurnReels2.Count; i++)
            {
                m_multiMachine.addExpectationReelCount(m_expectBurnReels2[i]);
            }
        }


        protected override void spin()
        {
            // getReelDataForSpin receives all six stop positions, but playSpin below gets only the
            // first three.
            ReelsData _reelsData = getReelDataForSpin(m_slotModel.reelsData, m_singleSpinResult.reelStopPos);

            ReelStopPos _stopPoss = new ReelStopPos();
            _stopPoss.Add(m_singleSpinResult.reelStopPos[0]);
            _stopPoss.Add(m_singleSpinResult.reelStopPos[1]);
            _stopPoss.Add(m_singleSpinResult.reelStopPos[2]);



            // Expectation is skipped on a forced stop, and also in free spins when the current
            // spin's free-spin count is 100 or more. Example: a free spin with count 99 prepares
            // it, while count 100 does not.
            bool _bFS100_WIN = false;
            if (!m_bForceStop)
            {
                if (m_slotModel.currentSpinMode == SpinMode.Freespin)
                {
                    if (m_slotModel.spinResultMan.getCurrentSpin().getFreespinCount() < 100)
                    {
                        _bFS100_WIN = true;
                    }
                }
                else
                {
                    _bFS100_WIN = true;
                }
            }

            if (_bFS100_WIN) makeExpect(_reelsData);



            // Callbacks are attached on every spin and detached again in onSpinEnd.
            m_machine.gs_fnEndReelSpin = onEachReelSpinEnd;
            m_machine.gs_fnRebound = onEachReelRebound;
            m_machine.setSpinEndCallback(onSpinEnd);
            // playSpin is skipped while the main machine is already marked as ended; that flag
            // stays true until both machines have finished.
            if(!isfirstSpinEnd) {
                m_machine.playSpin(m_bForceStop, m_bFastMode, _reelsData, _stopPoss);
            }
        }

        /// <summary>
        /// Second-machine counterpart of spin. It shares onEachReelSpinEnd with the main machine
        /// but uses its own rebound and end handlers and its own ended flag.
        /// </summary>
        private void spinSecondMachine() {
            ReelsData _reelsData = getReelDataForSpin(m_slotModel.reelsData, m_singleSpinResult.reelStopPos);

            ReelStopPos _stopPoss = new ReelStopPos();
            _stopPoss.Add(m_singleSpinResult.reelStopPos[3]);
            _stopPoss.Add(m_singleSpinResult.reelStopPos[4]);
            _stopPoss.Add(m_singleSpinResult.reelStopPos[5]);



            // Same expectation rule as in spin.
            bool _bFS100_WIN = false;
            if (!m_bForceStop)
            {
                if (m_slotModel.currentSpinMode == SpinMode.Freespin)
                {
                    if (m_slotModel.spinResultMan.getCurrentSpin().getFreespinCount() < 100)
                    {
                        _bFS100_WIN = true;
                    }
                }
                else
                {
                    _bFS100_WIN = true;
                }
            }

            if (_bFS100_WIN) makeExpect2(_reelsData);



            m_multiMachine.gs_fnEndReelSpin = onEachReelSpinEnd;
            m_multiMachine.gs_fnRebound = onEachReelRebound2;
            m_multiMachine.setSpinEndCallback(onSpinEnd2);
            if(!isSecondSpinEnd) {
                m_multiMachine.playSpin(m_bForceStop, m_bFastMode, _reelsData, _stopPoss);
            }
        }

        /// <summary>
        /// Runs after each main reel rebounds. It clears the expectation effect and plays the
        /// appear effect. Unless force-stopped, it burns the next spinnable reel if that reel is in
        /// m_expectBurnReels, and pumps every expected pump symbol on this reel.
        /// </summary>
        protected override void onEachReelRebound(int nReelIndex, bool bForceStop, bool bAllRebounded)
        {
            clearExpectEffect(nReelIndex);

            showAppearEffect(nReelIndex);
            if (!bForceStop)
            {
                int nNextReelIndex = getNextSpinableReel(nReelIndex);
                // 다음 릴이 enxpectBurnReels에 포함되어 있는 경우 expectBurning
                if (m_expectBurnReels.Contains(nNextReelIndex))
                {
                    showExpectBurningEffect(nNextReelIndex);
                }

                // 힛트 릴이 expectPump에 포함되어 있는 경우
                for (int i = 0; i < m_expectPumpSymbols.Count; i++)
                {
                    if (m_expectPumpSymbols[i].c == nReelIndex)
                    {
                        showExpectPumpingEffect(nReelIndex, m_expectPumpSymbols[i].r);
                    }
                }
            }
        }

        /// <summary>
        /// Second-machine handler: clearing and burning go through expectEffect2 and
        /// m_expectBurnReels2, while the appear effect, pumping and getNextSpinableReel are the
        /// same inherited ones that onEachReelRebound uses.
        /// </summary>
        private void onEachReelRebound2(int nReelIndex, bool bForceStop, bool bAllRebounded)
        {
            clearExpectEffect2(nReelIndex);

            showAppearEffect(nReelIndex);
            if (!bForceStop)
            {
                int nNextReelIndex = getNextSpinableReel(nReelIndex);
                // 다음 릴이 enxpectBurnReels에 포함되어 있는 경우 expectBurning
                if (m_expectBurnReels2.Contains(nNextReelIndex))
                {
                    showExpectBurningEffect2(nNextReelIndex);
                }

                // 힛트 릴이 expectPump에 포함되어 있는 경우
                for (int i = 0; i < m_expectPumpSymbols.Count; i++)
                {
                    if (m_expectPumpSymbols[i].c == nReelIndex)
                    {
                        showExpectPumpingEffect(nReelIndex, m_expectPumpSymbols[i].r);
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when expectEffect2 is null; the burning sound plays only together with the
        /// effect.
        /// </summary>
        private void showExpectBurningEffect2(int nReelIndex)
        {
            SlotUI_TripleWild ui = dataBox.getData<SlotUI_TripleWild>();
            if (ui.expectEffect2 != null)
            {
                ui.expectEffect2.showExpectBurningEffect(nReelIndex, -1);
                SoundManager.PlayFX(AssetDefine.SFX_BURNING);
            }
        }

        /// <summary>
        /// Does nothing when expectEffect2 is null.
        /// </summary>
        private void clearExpectEffect2(int nReelIndex)
        {
            SlotUI_TripleWild ui = dataBox.getData<SlotUI_TripleWild>();
            if (ui.expectEffect2 != null)
            {
                ui.expectEffect2.clearEffect();
            }
        }

        /// <summary>
        /// Detaches the main machine's callbacks, then marks it ended.
        /// </summary>
        protected override void onSpinEnd()
        {
            m_machine.gs_fnEndReelSpin = null;
            m_machine.gs_fnRebound = null;
            m_machine.setSpinEndCallback(null);

            isfirstSpinEnd = true;
            // Example: the main machine ends first, so its flag is true and nothing more happens;
            // when the second then ends, both flags are true, so both are reset and finish runs
            // once.
            if(isfirstSpinEnd && isSecondSpinEnd) {
                isfirstSpinEnd = false;
                isSecondSpinEnd = false;
                finish();
            }
        }

        /// <summary>
        /// Counterpart for the second machine; whichever of the two end callbacks runs second is
        /// the one that calls finish.
        /// </summary>
        private void onSpinEnd2()
        {
            m_multiMachine.gs_fnEndReelSpin = null;
            m_multiMachine.gs_fnRebound = null;
            m_multiMachine.setSpinEndCallback(null);

            isSecondSpinEnd = true;
            if(isfirstSpinEnd && isSecondSpinEnd) {
                isfirstSpinEnd = false;
                isSecondSpinEnd = false;
                finish();
            }
        }

    }//cl

}//ns
