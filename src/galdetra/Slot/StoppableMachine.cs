namespace galdetra.Slot {
    using System;
    using UnityEngine;
    using SlotFramework;

    // TheMachine - SoundSetting
    // #1 SpinStartSound
    // #2 SpinLoopSound
    // #3 SpinStopSound
    //    #3-1 ForceStop
    //    #3-2 SlowEndingMode
    // #4 ReelBouncingSound
    //
    // #1,2,3-1 Callable after playSpin: Machine
    // #3-2 Callable reserveStopAllReels: SlotReelGame
    // #4 Callable in StoppableReel based on its own state machine
    public class StoppableMachine : SlotMachine {
        /// <summary>
        /// True between playSpinSound and stopSpinSound; guards both so start and loop sounds fire
        /// once per spin and the stop callback fires once.
        /// </summary>
        protected bool m_bPlayingSpinSound; /// indicator for whether spin sounds is playing

        // dummy spin 
        protected bool m_bDummySpin;
        /// <summary>
        /// Time.fixedTime when a dummy spin began; 0 means no dummy spin is running, which playSpin
        /// uses to skip spin count correction.
        /// </summary>
        protected float m_fDummySpinStartTime;
        protected bool m_bForcedStoppingSpin;

        // single spin ( normal spin, force stop spin ) - not dummy spin
        protected bool m_bValidSpinning;

        // callback when stoppable-reel rebounds    : onSpinRebound
        // callback when spin play ends             : onSpinPlayEnd
        protected Action<int, bool, bool> m_fnRebound;
        protected Action<int, bool, bool> m_fnEndReelSpin;

        /// variables for one spin 
        protected ReelsData m_reelsDataForSpin;  
        protected ReelStopPos m_stopPosForSpin;

        public bool m_bMuteSpinStartSound;
        public bool m_bMuteSpinReelSound;
        protected string      m_reelStartKey;

        protected int m_ReelStartSoundOddsPercent = 100; // %
        protected bool m_bSpinCountCollection = true; // [MobileSlot20_JadeBaolai] turn on/off spin count collection behaviour 

        /// <summary>
        /// One hidden symbol above and one beneath each reel unless setHiddenSymbolCount is called
        /// before initMachine.
        /// </summary>
        public StoppableMachine() {
            m_nExtraSymbolCountAbove = 1;
            m_nExtraSymbolCountBeneath = 1;
        }
        
        public Action<int, bool, bool> gs_fnRebound {//: bStopRightNow 
            get { return m_fnRebound;}
            set { m_fnRebound = value;}
        }

        public Action<int, bool, bool> gs_fnEndReelSpin {
            get { return m_fnEndReelSpin; }
            set { m_fnEndReelSpin = value; }
        }

        public bool gs_bDummySpin {//!IMPORTANT: GameScene 내에서 호출하는 함수
            get { return m_bDummySpin; }
            set { m_bDummySpin = value; }
        }

        public bool gs_bForcedStoppingSpin { get => m_bForcedStoppingSpin; set => m_bForcedStoppingSpin = value; }

        public override bool gs_bValidSpinning {
            get { return m_bValidSpinning;}
        }
        public void enableSpinCountCorrection(bool bEnable)// true: spin count collect
        {
            m_bSpinCountCollection = bEnable;
        }

        //!override
        public override void clearSpinState() {
            m_bValidSpinning = false;
            m_bDummySpin = false;
            m_fDummySpinStartTime = 0f;
            m_bForcedStoppingSpin = false;
            stopSpinSound(false);

            base.clearSpinState();
        }

        //!override
        public override void destroy() {
            base.destroy();
            
        }

        public void setHiddenSymbolCount(int nExtraSymbolCountAbove, int nExtraSymbolCountBeneath) {
            m_nExtraSymbolCountAbove     = nExtraSymbolCountAbove; // number of hidden symbol at the top of reel
            m_nExtraSymbolCountBeneath   = nExtraSymbolCountBeneath;
        }
        
        //!override
        //         bAutoReelReposition : true:초기화시에 릴 위치 재조정. 
        //                               false:기획, 디자팅에 의해 이미 조정된 릴 위치를 유지. 
        public override void initMachine<T>(SymbolResourceManager res, int iReelCount, int iVerticalSymbolShowCnt, float fSymbolWidth, float fSymbolHeight,
                                            float fGapOfEachReel = 0, bool bAutoReelReposition = true) {
            // The base call runs first and destroy() follows, so anything the base leaves in place
            // must survive destroy(); m_lstReels is then filled again below.
            base.initMachine<T>(res, iReelCount, iVerticalSymbolShowCnt, fSymbolWidth, fSymbolHeight, fGapOfEachReel, bAutoReelReposition);

            destroy();

            m_fSymbolWidth = fSymbolWidth;
            m_fSymbolHeight = fSymbolHeight;
            m_fGapOfEachReel = fGapOfEachReel;
            m_nReelCount = iReelCount;
            m_nVerticalSymbolShowCnt = iVerticalSymbolShowCnt;

            for (int reelIndex = 0; reelIndex < iReelCount; ++reelIndex) {
                // Only a reel found under the machine and with bAutoReelReposition false keeps its
                // editor position and scale.
                bool bIsPresetReel = false;
                var name = "reel" + (reelIndex + 1);
                var t = this.transform.Find(name);
                GameObject go = null;
                if (t != null) {
                    go = t.gameObject; // use preset reel created by editor
                    if (!bAutoReelReposition) {
                        bIsPresetReel = true;
                    }
                }
                else {
                    go = new GameObject();
                    go.name = name;
                    go.layer = this.gameObject.layer;
                    go.transform.SetParent(this.transform);
                }

                if (go.GetComponent<RectTransform>() == null) {
                    go.AddComponent<RectTransform>();
                }

                // The cast assumes T derives from StoppableReel; any other type gives null and the
                // next call throws.
                var reel = go.AddComponent<T>();
                var oStoppableReel = reel as StoppableReel;

                oStoppableReel.setHiddenSymbolCount(m_nExtraSymbolCountAbove, m_nExtraSymbolCountBeneath);
                oStoppableReel.initReel(reelIndex, res, fSymbolWidth, fSymbolHeight, iVerticalSymbolShowCnt);
                oStoppableReel.setSymbolAniLayer(m_symbolAniLayer);
                // Every reel reports back to this machine; onSpinRebound and onSpinPlayEnd decide
                // when all reels are done.
                oStoppableReel.gs_fnRebound = onSpinRebound;
                oStoppableReel.gs_fnEndReelSpin = onSpinPlayEnd;

                // Centres the reel row on the machine. Example: width 100, gap 0, three reels
                // (totalWidth 300) gives x = -100, 0 and 100.
                var localPos_x = ((fSymbolWidth - totalWidth) * 0.5f) + (reelIndex * (fSymbolWidth + fGapOfEachReel)); // x offset
                var localPos_y = oStoppableReel.offsetYCenter;
                if (!bIsPresetReel) { // keep the position if assigned by editor
                    go.transform.localScale = Vector3.one;
                    go.transform.localPosition = new Vector3(localPos_x, localPos_y, 0f);
                }
                m_lstReels.Add(reel);
            }

            // Layers are created after all reels exist, so they can read every reel.
            createLayers();
        }

        public StoppableReel getReel(int iReelIndex) {
            return m_lstReels[iReelIndex] as StoppableReel;
        }

        public void setReelVirtaulPosY(int iReelIndex, float nY) {
            getReel(iReelIndex).setReelVirtaulPosY(nY);
        }

        public void shuffleReelPositions() {
            for (int i = 0; i < m_lstReels.Count; ++i) {
                getReel(i).shufflePosition();
            }
        }

        public void playDummySpin() {
            for (int i = 0; i < m_lstReels.Count; ++i) {
                getReel(i).playDummySpin();
            }

            m_bDummySpin = true;
            m_fDummySpinStartTime = Time.fixedTime;

            playSpinSound();
        }

        public void cancelSpin(int iReelIndex) {
            getReel(iReelIndex).cancelSpin();
        }

        public void cancelSpin() {
            for (int i = 0; i < m_lstReels.Count; ++i) {
                var reel = getReel(i);
                reel.cancelSpin();
            }

            clearSpinState();
        }

        // 예정된 릴스핀 수를 강제로 변경.  추가 수만큼 더 돌아가다 멈춘다
        // GameScene 내에서 하지 말것.
        // 슬롯장비 Reel간의 GAP를 보정할 때만 가능함
        public virtual void addExpectationReelCount(int iReelIndex) {
            // Out-of-range indices are ignored instead of throwing.
            if (iReelIndex < 0 || iReelIndex >= m_lstReels.Count) return;

            if (m_oReelVariables != null)
                getReel(iReelIndex).addExtraSpinReelCount(m_oReelVariables.expectationExtra);
        }

        // nSpinCount > 0 : 릴스핀 수를 증가. (홀수 ); 예를들어, 홀수의 지연시간으로 릴을 돌리면 스타트/스톱 시간이 일정
        // nSpinCount < 0 : 릴스핀 수를 감소하는 용도임
        // 릴의 "velocity"에 따라 값 결정됨.        
        public virtual void addExtraSpinCount(int nSpinCount) {
            // Extra spin count goes to reel 0 only; playSpin passes each reel's added count on to
            // the later reels.
            var reel = getReel(0);
            if (reel != null)
                reel.addExtraSpinReelCount(nSpinCount);
        }

        // 1. velocity:스피드를 기준(릴위치의 따라 다름 주의: 0~1 이내) 릴을 돌릴 시간을 증가시킴
        // 2. addExtraSpinCount로 대체해서 사용할 것을 권장함
        public void addExtraSpinDuration(float fExtraDurationSec) {
            // Seconds turn into spin steps by integer truncation. Example: 0.5 s at velocty 0.1
            // gives 5; anything under one step gives 0.
            int add = (int)(fExtraDurationSec / m_oReelVariables.velocty);
            addExtraSpinCount(add);
        }

        // 해당 릴이 스핀 가능한지
        public virtual bool isReelSpinable(int iReel) { return true; }

        public void playSpin(bool bForceStop, bool bFastMode, ReelsData arrReelsData, ReelStopPos arrStopPositionInData) {
            // Sound starts before any reel is touched; the m_bPlayingSpinSound guard stops a dummy
            // spin that is already sounding from restarting it.
            playSpinSound();

            m_reelsDataForSpin = arrReelsData;
            m_stopPosForSpin = arrStopPositionInData;

            int iExtraSpinCount = 0; // spin count 

            int dummyElasticCount = 0; // [MobileSlot20_JadeBaolai] corrected spin count by changing bounce introduction time
            // When a dummy spin ran before the real result arrived, the time it has already spun
            // is counted in steps. Example: 1.2 s elapsed at velocty 0.1 gives 12. Skipped for
            // forced or fast spins.
            if (m_bSpinCountCollection == true && !bForceStop && !bFastMode && m_fDummySpinStartTime > 0f) {
                var elapsed = Time.fixedTime - m_fDummySpinStartTime;
                dummyElasticCount = (int)(elapsed / m_oReelVariables.velocty);
            }

            // Only spinable reels advance the cartridge, so stop order stays continuous across
            // reels that are skipped.
            var cartridge = 0; // cartridge number comes up sequentially (it's skipped when the reel is unspinable)
            for (int reelIndex = 0; reelIndex < m_lstReels.Count; ++reelIndex) {
                var reel = getReel(reelIndex);
                if (isReelSpinable(reelIndex) == true) { //  check the reel is spinable
                    if (reel.isPlayable()) {
                        // total symbol count insert into single reel stripe, to represent spin action 
                        int totalSpinCount = reel.getTotalSpinItemCount(bForceStop || bFastMode, cartridge, dummyElasticCount) + iExtraSpinCount;

                        int minSpinCount = reel.getMinSpinCount(); // [우주쟁탈전] check & correct spin count is larger than minimum value to represent custom spin action.
                        if (totalSpinCount < minSpinCount) {
                            totalSpinCount = minSpinCount;
                        }

                        var countAddedByReel = reel.playSpin(bForceStop || bFastMode, arrReelsData[reelIndex], arrStopPositionInData[reelIndex], totalSpinCount);
                        // Whatever a reel adds, for example for a bonus tease, delays every reel
                        // after it.
                        iExtraSpinCount += countAddedByReel;
                    }

                    ++cartridge;
                }
                else { // if not spinble, cancel spin
                    reel.cancelSpin();
                }
            }

            // Runs even when no reel could play, so the spin is still flagged valid and the dummy
            // spin state is reset.
            playSpinFlagOn(bForceStop);
        }

        // [MobileSlot20_JadeBaolai - Quational code at another slot...] if reel is able to spin, or skip spinning then playSpinFlagOn should be enter.
        public void playSpinFlagOn(bool bForceStop) {
            m_bValidSpinning = true; // playSpin flag on
            m_bDummySpin = false;
            m_fDummySpinStartTime = 0f;

            if (bForceStop) {
                m_bForcedStoppingSpin = true;
            }
        }

        // StoppableReel에 의해 단계적으로 릴 바운스 주기적으로 콜백 발생
        //!REUSE-COMMENT: 아래 onSpinPlayEnd주석 참조
        protected void onSpinRebound(int iReelIndex, bool bStopRightNow) {
            // All-rebounded is checked before the callbacks, so the callbacks can react to the
            // last reel landing.
            bool bAllRebounded = checkAllReelsRebounded();

            if (m_fnRebound != null)
                m_fnRebound(iReelIndex, bStopRightNow, bAllRebounded);

            onPlayEachReelStop(iReelIndex, bStopRightNow, bAllRebounded);
            // The loop sound stops only when every reel has started its bounce.
            if (bAllRebounded) {
                stopSpinSound(bStopRightNow);
            }
        }

        // StoppableReel에 의해 StoppableReel 릴이 한번 돌고서 완전히 멈춤
        // 기본 CallBack ( m_fnCompletelyEndOfSpin )보다 먼저 즉시콜백
        // ! REUSE-COMMENT: 구조 방식이 슬롯마다 다르므로 onSpinPlayEnd, onSpinRebound 재작성 할 것.
        protected void onSpinPlayEnd(int iReelIndex, bool bForceStop) {
            // When the last reel ends, external m_fnEndReelSpin runs before clearSpinState and
            // m_fnCompletelyEndOfSpin.
            bool bAllSpinPlayEnd = checkAllSpinPlayEnd();

            if (m_fnEndReelSpin != null)
                m_fnEndReelSpin(iReelIndex, bForceStop, bAllSpinPlayEnd);
            
            if (bAllSpinPlayEnd) {
                onCallbackSpinEnd();
            }
        }

        //릴이 모두 종료했을 때. ! REUSE-COMMENT: 구조 방식이 슬롯마다 다르므로 onSpinPlayEnd, onSpinRebound 재작성 할 것.
        protected virtual void onCallbackSpinEnd() {
            // State is cleared before the completion callback, so a new spin started inside that
            // callback begins clean.
            clearSpinState();

            if (m_fnCompletelyEndOfSpin != null)
                m_fnCompletelyEndOfSpin();
        }


        // onSpinPlayEnd, onSpinRebound 이부분은 구조 방식이 슬롯마다 다르므로 
        protected bool checkAllSpinPlayEnd() {
            bool allEnd = true;
            for (int reelIndex = 0; reelIndex < m_lstReels.Count; ++reelIndex) {
                if (getReel(reelIndex).gs_bReelCompletelyStop == false) {
                    allEnd = false;
                    break;
                }
            }
            return allEnd;
        }

        // onSpinPlayEnd, onSpinRebound 이부분은 구조 방식이 슬롯마다 다르므로 
        protected bool checkAllReelsRebounded() {
            bool rebounded = true;
            for (int reelIndex = 0; reelIndex < m_lstReels.Count; ++reelIndex) {
                if (getReel(reelIndex).gs_bReelStartBound == false) {
                    rebounded = false;
                    break;
                }
            }
            return rebounded;
        }
        

        /// Function - Set Blur Distance for Reel
        /// Note 0.0f is default and recommend
        /// Note less value than 0.0f makes stronger blur, more value than 0.0f makes weak blur
        public void setBlurDistance(float fDistance) {
            var lstReels = m_lstReels;
            for (int i = 0; i < lstReels.Count; ++i) {
                      (lstReels[i] as StoppableReel).setBlurDistance(fDistance);
            }
        }

        public void setCurveInfo(float fTargetAngle, float fTargetZ, float fCenterY, float fCurveEdgeY) {
            var lstReels = m_lstReels;
            for (int i = 0; i < lstReels.Count; ++i) {
                (lstReels[i] as StoppableReel).setCurveInfo(fTargetAngle, fTargetZ, fCenterY, fCurveEdgeY);
            }
        }

        /////////////////////// 사운드 콜백 ////////
        // StoppableReel은 SpinSound을 처리하지 않음 Machine에게 Reel정보 전달과 SpinSound 연속성을 책임짐
        // 연속된 Spin 사운드를 처리하기 위해 StoppableMachine에 2개의 Public 함수를 열어뒀음
        // 콜백에 반응해서 사운드를 처리하는 Method를 구현하면 됨(StoppableMachine에서 상속) 
        // -----------------------------------------------------------------------------------------------------
        // callback function invoked from spin-start 
        // callback function invoked from spin-loop 
        // callback function invoked from spin-stop 
        // related classes : StoppableMachine, StoppableReel

        public void muteSpinStartSound(bool bMuteSpinStart) {
            m_bMuteSpinStartSound = bMuteSpinStart;
        }

        public void muteSpinReelSound(bool bMuteSpinReel) {
            m_bMuteSpinReelSound = bMuteSpinReel;
        }

        //!REUSE-COMMENT: 아래에 onPlaySpinStop SOUND 호출부 입니다. 
        private void stopSpinSound(bool bStopRightNow) {
            // Calling it twice, from a rebound and from clearSpinState, stops sounds only once.
            if (m_bPlayingSpinSound) {
                m_bPlayingSpinSound = false;

                onPlaySpinStop(bStopRightNow);
                // Cleared after onPlaySpinStop, so the fade-out there can still use the start key.
                m_reelStartKey = null;
            }
        }

        //!REUSE-COMMENT: 아래에 SOUND 재생 함수 호출 부분입니다. 
        private void playSpinSound() {
            if (!m_bPlayingSpinSound) {
                if (!m_bMuteSpinStartSound) {
                    onPlaySpinStartSound();
                }

                if (!m_bMuteSpinReelSound) {
                    onPlaySpinLoopSound();
                }

                m_bPlayingSpinSound = true;
            }
        }

        public void setReelStartSoundOddsPercent(int nPercent) { m_ReelStartSoundOddsPercent = nPercent; }

        //!REUSE-COMMENT The below functions are callback for spin sound!
        protected virtual void onPlaySpinStartSound() { // Override from outside ( ReelGame )
            // pick 1 out of 3 
            if (RandomUtil.drawWithChance(m_ReelStartSoundOddsPercent) == true) {
                // Later draws overwrite earlier ones: START3 at 30%, otherwise START2 at 50% of
                // the rest, otherwise START1, each only if that sound exists.
                m_reelStartKey = AssetDefine.SFX_REEL_START1;
                if (SoundManager.ExistSound(AssetDefine.SFX_REEL_START2) && RandomUtil.drawWithChance(50) == true) {
                    m_reelStartKey = AssetDefine.SFX_REEL_START2;
                }
                if (SoundManager.ExistSound(AssetDefine.SFX_REEL_START3) && RandomUtil.drawWithChance(30) == true) {
                    m_reelStartKey = AssetDefine.SFX_REEL_START3;
                }
                // soundName may have "xx.ogg:duration" pattern
                // duration - means length of SFX, negative value of duration means infinite sound
                SoundManager.PlayFX(m_reelStartKey, false, true);
            }
        }

        protected virtual void onPlaySpinLoopSound() { // Override from outside ( ReelGame )
            // soundName may have "xx.ogg:duration" pattern
            // duration - means length of SFX, negative value of duration means infinite sound
            SoundManager.PlayFX(AssetDefine.SFX_REEL_SPIN, true, true);
        }

        protected virtual void onPlaySpinStop(bool bStopRightNow) { // Override from outside ( ReelGame )
            if (bStopRightNow == true) {
                // SpinStart-Sound must be stopped when next spin or stop 
                if (!string.IsNullOrEmpty(m_reelStartKey)){
                    // Only the forced stop fades the start sound; a normal stop lets it finish.
                    SoundManager.FadeOutFX(m_reelStartKey, 0.7f);
                }
            }
            if (m_bMuteSpinReelSound == false) {
                SoundManager.StopFX(AssetDefine.SFX_REEL_SPIN);
            }
        }

        protected virtual void onPlayEachReelStop(int iReelIndex, bool bStopRightNow, bool bAllRebounded) { // Override from outside ( ReelGame )
            // 주기적인 바운스 효과음
            // 강제종료(Stop 버튼 누른 경우)시엔, 전체 릴 회전이 Rebound될때까지 기다림
            if ((bStopRightNow == false) || (bStopRightNow == true && bAllRebounded == true)) {
                SoundManager.PlayFX(AssetDefine.SFX_REEL_STOP, false, false); // non-overlap playing
            }
        }
        //!End of Sound-Callback 

        // 머신 상태 저장 & 복원 ////////////////
        public override MachineBackupData backupMachine() {
            // Only the current visible symbol data is saved; spin state is not.
            var data = new StoppableMachineBackupData() {
                reelsSnapShot = getReelsDataSnapShot(false)
            };
            return data;
        }

        public override void restoreMachine(MachineBackupData data) {
            var stateData = data as StoppableMachineBackupData;
            // Other backup types are ignored.
            if (stateData != null) {
                setReelsData(stateData.reelsSnapShot, true);
            }
        }

        public void overwriteStickies(ReelsData reels) {
            if (m_stickySymbolLayer != null) {
                m_stickySymbolLayer.overwriteStickies(reels);
            }
        }

        public void enableSpinOptimize(bool bSpinOptimize) {
            var lstReels = m_lstReels;
            for (int i = 0; i < lstReels.Count; ++i) {
                (lstReels[i] as StoppableReel).enableSpinOptimize(bSpinOptimize);
            }
        }
    } // class 
} // end of namespace
