/*
 * Drives a slot machine whose reels drop and refill symbols in rounds. initMachine builds one reel
 * object per column and, for each CascadingReel, wires its stop and symbol-removal callbacks back
 * to this machine. playSpin starts the first drop. Each later round goes through continueSpin,
 * which removes the cells given in the previous round and then starts the refill. Every reel stop
 * calls onSpinPlayEnd, which reports that reel to gs_fnEndReelSpin; once every reel reports fully
 * stopped, it clears the spin flag and calls gs_fnEndOfSpin. backupMachine and restoreMachine save
 * and reapply each reel's data, its stop position and the pending removal set.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using galdetra.Slot;
using SlotFramework;
using DG.Tweening;


namespace galdetra.Slot
{
    /// <summary>
    /// Snapshot kept by backupMachine: one ReelsData entry and one stop position per reel in reel
    /// order, plus the removal cells still to apply.
    /// </summary>
    public class CascadingMachineBackupData : MachineBackupData
    {
        public ReelsData reelsData;
        public ReelStopPos stopPos;
        public SlotCells disappearSymbols;

    }

    public class CascadingMachine : SlotMachine
    {
        protected bool m_bValidSpinning = false;    // clearSpinState를 체크 안할 경우, cascading 종료 이벤트가 중복 전달 되게 됨. 

        /// <summary>
        /// Called on every reel stop with the reel index and whether every reel has now fully
        /// stopped.
        /// </summary>
        protected Action<int, bool> m_fnEndReelSpin;
        protected Action<GameObject> m_fnOnDisappear;
        /// <summary>
        /// Called once per finished spin; the argument is true when no cascade round ran since
        /// playSpin.
        /// </summary>
        protected Action<bool> m_fnEndOfSpin;

        /// <summary>
        /// Number of refill rounds since the last playSpin; playSpin resets it to 0 and
        /// playNextSpin raises it before each round.
        /// </summary>
        protected int m_cascadeCount = 0;
        /// <summary>
        /// Cells (column c, row r) to remove at the start of the next continueSpin; null or empty
        /// means continueSpin starts no further round.
        /// </summary>
        protected SlotCells m_disappearSymbols;

        public Action<int, bool> gs_fnEndReelSpin { get { return m_fnEndReelSpin; } set { m_fnEndReelSpin = value; } }
        public Action<GameObject> gs_fnOnDisappear { get { return m_fnOnDisappear; } set { m_fnOnDisappear = value; } }
        public Action<bool> gs_fnEndOfSpin { get { return m_fnEndOfSpin; } set { m_fnEndOfSpin = value; } }

        public override bool gs_bValidSpinning { get { return m_bValidSpinning; } }

        public override void clearSpinState()
        {
            m_bValidSpinning = false;
            base.clearSpinState();
        }
        public override void destroy()
        {
            m_disappearSymbols = null;
            base.destroy();
        }

        /// <summary>
        /// Runs the base setup first, then creates the reels in column order, parents each to this
        /// object and adds it to m_lstReels; createLayers runs only after every reel exists.
        /// </summary>
        public override void initMachine<T>(SymbolResourceManager res, int iReelCount,
                            int iVerticalSymbolShowCnt,
                            float fSymbolWidth, float fSymbolHeight,
                            float fGapOfEachReel = 0.0f, bool bChangeTransform = true)
        {
            base.initMachine<T>(res, iReelCount, iVerticalSymbolShowCnt,
                                fSymbolWidth, fSymbolHeight, fGapOfEachReel, bChangeTransform);

            for (int iReelCount_1 = 0; iReelCount_1 < iReelCount; iReelCount_1++)
            {
                GameObject goReel = new GameObject();
                goReel.name = "reel" + (iReelCount_1 + 1); 
                // Only components of type CascadingReel get initReel and the callbacks; any other
                // T is still placed and added to the list, but getReel returns null for it.
                Reel preel = goReel.AddComponent<T>();
                CascadingReel CascadingReelScript = preel as CascadingReel;
                if (CascadingReelScript != null)
                {
                    CascadingReelScript.initReel(iReelCount_1, res, fSymbolWidth, fSymbolHeight, iVerticalSymbolShowCnt);
                    CascadingReelScript.gs_fnEndReelSpin = onSpinPlayEnd;

                    CascadingReelScript.gs_fnOnDisappear = onDisappearSymbol;
                }
                // Places reel centres left to right from a centred origin: with width 100, gap 10
                // and a totalWidth of 540 for five reels, reel 0 sits at (100 - 540) / 2 = -220
                // and reel 4 at -220 + 4 * 110 = 220.
                float offsetX = (fSymbolWidth - totalWidth) * 0.5f + iReelCount_1 * (fSymbolWidth + fGapOfEachReel);
                float yCenter = preel.offsetYCenter;
                goReel.layer = gameObject.layer;
                goReel.transform.SetParent(transform);
                goReel.transform.localScale = Vector3.one;
                goReel.transform.localPosition = new Vector3(offsetX, yCenter, 0.0f);

                m_lstReels.Add(preel);
            }

            createLayers();
        }

        public int getReelCount() { return m_lstReels.Count; }
        /// <summary>
        /// Returns null when the reel at that index is not a CascadingReel; an index outside the
        /// list throws.
        /// </summary>
        public CascadingReel getReel(int iReelIndex) { return m_lstReels[iReelIndex] as CascadingReel; }


        //---- Spin related routine ----//
        public void playSpin(ReelsData arrReelsData, ReelStopPos arrStopPositionInData, SlotCells disappearSymbols = null)
        {
            // Starts a new spin: marks it valid, resets the cascade count and stores the cells
            // that the next continueSpin will remove.
            m_bValidSpinning = true;
            m_cascadeCount = 0;
            m_disappearSymbols = disappearSymbols;

            // Reel start times are staggered from 0.1 s, and only reels whose playSpin returns
            // true push later reels back, so with a step of 0.05 three accepting reels start at
            // 0.1, 0.15 and 0.2.
            float delay = 0.1f;
            playSpinSound(delay);

            for (int i = 0; i < m_lstReels.Count; i++)
            {
                if (getReel(i).playSpin(arrReelsData[i], arrStopPositionInData[i], delay))
                {
                    delay += m_oReelVariables.delayBetweenCascadeReel;
                }
            }
        }


        /// <summary>
        /// Removes the cells stored by playSpin or by the previous call, then stores the new set
        /// for the next round and starts the refill. When there is nothing to remove it returns
        /// false, starts nothing and leaves the stored set unchanged.
        /// </summary>
        public bool continueSpin(SlotCells disappearSymbols = null)
        {
            if (disappearSymbol())
            {
                m_disappearSymbols = disappearSymbols;
                playNextSpin();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Splits the stored cells by column and hands each reel the list of its rows, so every
        /// reel is called, even with an empty list. It returns true only when the set is non-null
        /// and non-empty. Example: cells (0,2), (2,1) and (2,3) give reel 0 [2], reel 1 [] and reel
        /// 2 [1,3].
        /// </summary>
        protected bool disappearSymbol()
        {
            if (m_disappearSymbols != null)
            {
                List<int> symbolsToDisappear = new List<int>();
                for (int i = 0; i < m_lstReels.Count; ++i)
                {
                    symbolsToDisappear.Clear();

                    for (int j = 0; j < m_disappearSymbols.Count; ++j)
                    {
                        if (m_disappearSymbols[j].c == i)
                        {
                            symbolsToDisappear.Add((int)m_disappearSymbols[j].r);
                        }
                    }
                    getReel(i).disappearSymbol(symbolsToDisappear);
                }
                return m_disappearSymbols.Count > 0;
            }
            return false;
        }
        /// <summary>
        /// Raises the round count before starting the reels, so the first refill passes 1. Reels
        /// start after durationBetweenCascade, each later reel delayBetweenCascadeReel more, and
        /// the hit sound plays at the first reel's delay. Always returns true.
        /// </summary>
        public bool playNextSpin()
        {
            ++m_cascadeCount;

            float delay = m_oReelVariables.durationBetweenCascade;
            playCascadingHitSound(delay);
            for (int i = 0; i < m_lstReels.Count; ++i)
            {
                getReel(i).playNextSpin(m_cascadeCount, delay);
                delay += m_oReelVariables.delayBetweenCascadeReel;
            }
            return true;
        }
        public int getCascadeCount() { return m_cascadeCount; }
        //---- Spin related routine ----//


        //---- Event callback ----//
        protected bool onDisappearSymbol(GameObject goSymbol)
        {
            // Forwards a removed symbol's object to gs_fnOnDisappear and returns whether a handler
            // was set to receive it.
            if (m_fnOnDisappear != null)
            {
                m_fnOnDisappear(goSymbol);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Each reel calls this when it stops. The outer handler hears about every reel, but the
        /// end-of-spin path runs only for the call that finds all reels fully stopped, after
        /// clearSpinState has reset gs_bValidSpinning.
        /// </summary>
        protected void onSpinPlayEnd(int iReelIndex)
        {
            bool bAllStop = checkAllSpinPlayEnd();

            if (m_fnEndReelSpin != null)
            {
                m_fnEndReelSpin(iReelIndex, bAllStop);
            }

            if (bAllStop)
            {
                clearSpinState();
                onCallbackSpinEnd();
            }
        }

        /// <summary>
        /// Reports true when the spin ended with m_cascadeCount still 0, meaning no refill round
        /// ran.
        /// </summary>
        protected virtual void onCallbackSpinEnd()
        {
            if (m_fnEndOfSpin != null)
            {
                m_fnEndOfSpin(m_cascadeCount == 0);
            }
        }

        /// <summary>
        /// Stops at the first reel that is not fully stopped; with no reels it returns true.
        /// </summary>
        protected bool checkAllSpinPlayEnd()
        {
            bool bAllStop = true;
            for (int i = 0; i < m_lstReels.Count; i++)
            {
                if (!getReel(i).gs_bReelCompletelyStop)
                {
                    bAllStop = false;
                    break;
                }
            }
            return bAllStop;
        }
        //--- Event callback ---//

        public void clearAllSymbols()
        {
            for (int i = 0; i < m_lstReels.Count; i++)
            {
                getReel(i).clearAllSymbols();
            }
        }

        /// <summary>
        /// Plays the start sound after the given delay through a DOTween delayed call; playSpin
        /// passes 0.1, which is the first reel's delay.
        /// </summary>
        protected virtual void playSpinSound(float delay = 0.0f)
        {
            // sound
            DOVirtual.DelayedCall(delay, () =>
            {
                SoundManager.PlayFX(AssetDefine.SFX_CASCADING_START1);
            });

        }
        protected virtual void playCascadingHitSound(float delay = 0.0f)
        {
            // sound
            DOVirtual.DelayedCall(delay, () =>
            {
                SoundManager.PlayFX(AssetDefine.SFX_CASCADING_HIT);
            });
        }


        //----
        public override MachineBackupData backupMachine()
        {
            // Stores a clone of the pending removal set (null stays null) and each reel's data and
            // stop position, in reel order.
            CascadingMachineBackupData data = new CascadingMachineBackupData();
            data.reelsData = new ReelsData();
            data.stopPos = new ReelStopPos();
            if(m_disappearSymbols==null)
            {
                data.disappearSymbols = null;
            }
            else
            {
                data.disappearSymbols = m_disappearSymbols.clone();
            }

            for (int i = 0; i < m_lstReels.Count; ++i)
            {
                CascadingReel pReel = getReel(i);
                data.reelsData.Add(pReel.getReelData());
                data.stopPos.Add(pReel.getStopPos());
            }

            return data;
        }

        public override void restoreMachine(MachineBackupData data)
        {
            // Only CascadingMachineBackupData is applied; any other backup type is ignored. The
            // removal set is reassigned as stored, and reels are restored by index, so the backup
            // must not hold more reels than this machine has.
            CascadingMachineBackupData cascadingData = data as CascadingMachineBackupData;
            if (cascadingData != null)
            {
                this.m_disappearSymbols = cascadingData.disappearSymbols;

                for (int i = 0; i < cascadingData.reelsData.Count; ++i)
                {
                    // The position of the scroll(reel) also should be saved.
                    CascadingReel reel = this.getReel(i);
                    reel.setReelDataWithStopPos(cascadingData.reelsData[i], cascadingData.stopPos[i]);
                }
            }
        }
    }
}
