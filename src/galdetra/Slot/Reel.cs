/*
 * Holds the shared state of one reel column: the symbol size, the row count, the resource manager,
 * the reel variables and a child "symbols" container. Subclasses supply the reel data loading and
 * the row-based symbol lookups. The base helpers for animating, stopping and dimming walk rows 0
 * to rowCount-1 through getMainSymbol and skip rows that have no symbol. getAllCells instead reads
 * getSymbolTag to find cells by symbol id. Until initReel runs, the row count is 0, so every row
 * loop does nothing.
 */
namespace galdetra.Slot {
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;
    using SlotFramework;

    //! 회전 관련 함수는 도입하지 않음, 하위클래스-파생 클래스는 뒤집기 처럼 변종 슬롯 장비에 대비해서 보편적인 메소드를 제공 
    public abstract class Reel : MonoBehaviour {
        /// <summary>
        /// Tuning values for the reel. They are set only through setReelVariables and are cleared
        /// to null by destroy.
        /// </summary>
        protected ReelVariables m_oReelVariables;
        protected SymbolResourceManager m_symbolResMan;

        protected float m_fSymbolWidth;
        protected float m_fSymbolHeight;
        protected int m_nRowSymbolCount; // number of symbol, row

        protected Transform m_tfmBackLight;
        protected Transform m_tfmSymbols;
        protected SymbolAniLayer m_tfmSymbolAni;
        /// <summary>
        /// A per-reel copy of the resource manager's material, made in initReel only when the
        /// manager has one; otherwise it stays null.
        /// </summary>
        protected Material m_symbolMaterial; // share symbol material object

        //!IMPORTANT: 심볼관리: Reel에서 상속 생성시 할당정보 : Top-Down이어야 함
        //! 윗부분(0 ~~)에 보이지 않는 심볼 영역 할당개수        +------------------+
        //! 릴에서 보이는 출력 영역: 출력행 있음                  |
        //! 아래영역(0,1,2,3,4,5~~) 보이지 않는 심볼 할당개수     +------------------+ 
        protected int m_nExtraSymbolCountAbove; // number of hidden symbol at the top of reel
        /// <summary>
        /// Count of hidden symbols below the visible rows; like the count above, it is written only
        /// by setHiddenSymbolCount.
        /// </summary>
        protected int m_nExtraSymbolCountBeneath;

        public abstract void setReelData(ReelData arrReelData, bool bUpdateDisplay = false); // 위치 정보의 Symbol List
        public abstract void setReelDataWithStopPos(ReelData arrReelData, int iStopPositionInData, bool bUpdateDisplay = false);

        public abstract void setSymbolZorderArray(int[] arrSymobols);
        public abstract void setSymbolZorderFunc(Comparison<VirtualReelStripSymbol> fnZOrderFunc);

        public abstract SymbolTag getSymbolTag(int row);
        public abstract SymbolTag getMainSymbolTag(int row); // 현재 회전 상태에서 스텍 맨 위의 symbol Container
        public abstract Symbol getMainSymbol(int row);
        public abstract Symbol getSymbol(int row);
        public abstract ReelData getReelDataSnapShot();

        // 현재 릴의 판별자
        protected int m_iReelIndex = -1; // reel index begin with 0

        public Reel() {
        }

        public Transform tfmSymbols {
            get { return m_tfmSymbols; }
        }

        public int rowSymbolCount {
            get { return m_nRowSymbolCount; }
        }

        //!  변수 잡아줘야함.
        public void setHiddenSymbolCount(int nExtraSymbolCountAbove, int nExtraSymbolCountBeneath) {
            m_nExtraSymbolCountAbove = nExtraSymbolCountAbove; // number of hidden symbol at the top of reel
            m_nExtraSymbolCountBeneath = nExtraSymbolCountBeneath;
        }

        /// <summary>
        /// Overrides must call this first, since it sets the row count and resource manager that
        /// the row loops and subclasses rely on.
        /// </summary>
        public virtual void initReel(int iReelIndex, SymbolResourceManager symbolResMan, float fSymbolWidth, float fSymbolHeight, int nRowSymbolCount) {
            m_iReelIndex = iReelIndex;
            m_symbolResMan = symbolResMan;

            m_fSymbolWidth = fSymbolWidth;
            m_fSymbolHeight = fSymbolHeight;

            m_nRowSymbolCount = nRowSymbolCount;

            if (symbolResMan.symbolMaterial != null) {
                m_symbolMaterial = new Material(symbolResMan.symbolMaterial);
            }

            // Each call builds a new "symbols" child on the reel's layer, with zero local offset,
            // unit scale and a RectTransform, and tfmSymbols then returns it.
            var symbolTfmGameObject = new GameObject("symbols");
            symbolTfmGameObject.layer = this.gameObject.layer;
            symbolTfmGameObject.transform.SetParent(this.transform);
            symbolTfmGameObject.transform.localScale = Vector3.one;
            symbolTfmGameObject.transform.localPosition = Vector3.zero;
            symbolTfmGameObject.AddComponent<RectTransform>();

            m_tfmSymbols = symbolTfmGameObject.transform;
        }

        public virtual void setSymbolAniLayer(SymbolAniLayer symbolAniLayer) {
            m_tfmSymbolAni = symbolAniLayer;
        }

        //has override
        //!기본 릴의 중앙(참조 transform에 대해서)
        public virtual float offsetYCenter {
            get {
                // Half the distance between the centers of the first and last rows; for example, 3
                // rows of height 100 give (3-1)*100*0.5 = 100.
                return ((m_nRowSymbolCount - 1) * (m_fSymbolHeight) * 0.5f);
            }
        } // center

        /// <summary>
        /// Only drops the references to the resource manager and the reel variables; it releases no
        /// symbols itself.
        /// </summary>
        public virtual void destroy() {
            m_symbolResMan = null;
            m_oReelVariables = null;
        }

        public virtual void clearSpinState() {
        }

        public void setReelVariables(ReelVariables oReelVariables) {
            m_oReelVariables = oReelVariables;
        }

        // submit an animation request to all symbols ( for one loop )
        public virtual void playAllSymbolAni(string aniName, int nLoop, bool bKeepVisibleOnFinish) {
            for (int row = 0; row < m_nRowSymbolCount; ++row) {
                var symbol = getMainSymbol(row);
                if (symbol != null) {
                    symbol.Play(aniName, nLoop, bKeepVisibleOnFinish);
                }
            }
        }

        //!행을 기준으로 영향을 줌
        public virtual bool playSymbolAni(int row, string aniName, int nLoop = 0, bool bKeepVisibleOnFinish = false, System.Action OnFinish = null) {
            // Returns false when the row has no main symbol; otherwise it returns the result of
            // Symbol.Play.
            var symbol = getMainSymbol(row);
            if (symbol != null) {
                return symbol.Play(aniName, nLoop, bKeepVisibleOnFinish, OnFinish);
            }
            return false;
        }

        // 어니메이션을 중단시키면, idle상태로 돌아가야 한다.
        public virtual void stopSymbolAni(int row, string aniName) {
            var symbol = getMainSymbol(row);
            if (symbol != null) {
                symbol.StopPlay(aniName);
            }
        }

        /// <summary>
        /// Unlike the named overload, this sends the symbol straight to its idle state.
        /// </summary>
        public virtual void stopSymbolAni(int row) {
            var symbol = getMainSymbol(row);
            if (symbol != null) {
                symbol.StateIdle();
            }
        }


        public virtual void makeSymbolDimmed(int row) {
            var symbol = getMainSymbol(row);
            if (symbol != null) {
                symbol.StateDim();
            }
        }
        
        public virtual void makeAllSymbolDimmed() {
            for (int row = 0; row < m_nRowSymbolCount; ++row) {
                makeSymbolDimmed(row);
            }
        }

        /// <summary>
        /// Lists the cells of this reel whose symbol id equals any of args. For example, with args
        /// {3, 7} and a row-1 tag of id 7, it adds (reelIndex, 1, false). The break adds each row
        /// at most once, even if args repeats an id. An empty args gives an empty result.
        /// </summary>
        public SlotFramework.SlotCells getAllCells(params int[] args) {
            SlotFramework.SlotCells lstHitSymbol = new SlotFramework.SlotCells();

            for (byte r = 0; r < m_nRowSymbolCount; ++r) {
                var symbolTag = getSymbolTag(r);
                if (symbolTag != null) {
                    for (byte i = 0; i < args.Length; ++i) {
                        if (symbolTag.nSymbolID == args[i]) {
                            lstHitSymbol.Add((byte)m_iReelIndex, r, false);
                            break;
                        }
                    }
                }
            }
            return lstHitSymbol;
        }

    }
}
